// Stand-in for Xamarin.Android's Android.Content and Android.Util: contexts with a display, and the app's resources.
using System;
using Android.Content.Res;
using Android.Util;

namespace Android.Util
{
	public class DisplayMetrics
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }
	}
}

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		Resources resources;

		public Context ()
		{
		}

		// A context on a display of its own.
		public Context (DisplayMetrics display)
		{
			resources = new Resources (display);
		}

		public virtual Resources Resources {
			get { return resources ?? (resources = new Resources (new DisplayMetrics { WidthPixels = 720, HeightPixels = 1280, Density = 2, Xdpi = 320, Ydpi = 320 })); }
		}
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Resources (DisplayMetrics metrics)
		{
			DisplayMetrics = metrics;
		}

		public DisplayMetrics DisplayMetrics { get; }
	}
}
