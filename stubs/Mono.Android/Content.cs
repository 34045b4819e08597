// Stand-in for Xamarin.Android's Android.Content, Android.Net and Android.Util: contexts with a display, intents, the app's
// resources (found by reflection on its Resource class and read from the Resources/ folder beside the build), its assets
// and manifest, and the device's output that Log writes to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Util
{
	/// <summary>
	/// Reads a resource by mapping its id back to the field name in the app's Resource class, then
	/// to a file or a values XML entry beside the build. Any context without a display of its own
	/// gets a fixed 720 by 1280 display at density 2.
	/// </summary>
	public class DisplayMetrics
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
		public float Xdpi { get; set; }
		public float Ydpi { get; set; }
	}

	public interface IAttributeSet
	{
		string GetAttributeValue (string namespaceURI, string name);
	}

	public static class Log
	{
		// The device's output.
		public static TextWriter Out = Console.Out;

		public static int Info (string tag, string msg)
		{
			Out.WriteLine (tag + ": " + msg);
			// Always returns 0, unlike Android's Log.i, which returns the number of bytes written.
			return 0;
		}
	}
}

namespace Android.Net
{
	public class Uri
	{
		string text;

		public static Uri Parse (string uriString) { return new Uri { text = uriString }; }
		public override string ToString () { return text; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	[Flags]
	public enum ConfigChanges { Keyboard = 16, KeyboardHidden = 32, Orientation = 128 }

	public class ApplicationInfo
	{
		public string DataDir { get; set; }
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

		public AssetManager Assets {
			get { return new AssetManager (); }
		}

		public string PackageName {
			get { return (string) XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root.Attribute ("package"); }
		}

		public Context ApplicationContext {
			get { return Application.Context; }
		}

		public ApplicationInfo ApplicationInfo {
			get { return Application.Info; }
		}

		public virtual void StartActivity (Intent intent)
		{
			Instrumentation.Launch (null, intent, -1);
		}
	}

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		public Intent ()
		{
		}

		public Intent (Context packageContext, Type type)
		{
			Component = type;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		// The activity class that the intent starts; none for an implicit intent.
		public Type Component { get; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }

		public Intent PutExtra (string name, int value) { extras [name] = value; return this; }
		/// <summary>
		/// An extra of another type throws InvalidCastException here, where Android logs a warning
		/// and returns the default.
		/// </summary>
		public int GetIntExtra (string name, int defaultValue) { return extras.TryGetValue (name, out object value) ? (int) value : defaultValue; }
		public override string ToString () { return "Intent { act=" + Action + " dat=" + Data + " }"; }
	}

	public class ActivityNotFoundException : Java.Lang.Throwable
	{
		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		public Stream Open (string fileName)
		{
			return File.OpenRead (Path.Combine (AppContext.BaseDirectory, "Assets", fileName));
		}
	}

	public class Resources
	{
		static Type designer;
		static List<XElement> values;

		public class NotFoundException : Java.Lang.Throwable
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}

		public Resources (DisplayMetrics metrics)
		{
			DisplayMetrics = metrics;
		}

		public DisplayMetrics DisplayMetrics { get; }

		// The app's Resource.<type> class, found through its ResourceDesigner attribute.
		static Type type (string defType)
		{
			if (designer == null) {
				ResourceDesignerAttribute app = AppDomain.CurrentDomain.GetAssemblies ()
					.Select (a => a.GetCustomAttribute<ResourceDesignerAttribute> ()).First (a => a != null && a.IsApplication);
				designer = JNIEnv.FindType (app.FullName);
			}
			return designer.GetNestedType (char.ToUpper (defType [0]) + defType.Substring (1));
		}

		public static string Name (string defType, int id)
		{
			FieldInfo field = type (defType)?.GetFields ().FirstOrDefault (f => (int) f.GetValue (null) == id);
			if (field == null)
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return field.Name;
		}

		// The file of a resource in the folder of its type, whatever its extension.
		internal static string File (string defType, int id)
		{
			string name = Name (defType, id);
			return Directory.EnumerateFiles (Path.Combine (AppContext.BaseDirectory, "Resources", defType), name + ".*").FirstOrDefault ()
				?? throw new NotFoundException ("File res/" + defType + "/" + name + " not found");
		}

		static XElement value (string tag, string defType, int id)
		{
			string name = Name (defType, id);
			values = values ?? Directory.GetFiles (Path.Combine (AppContext.BaseDirectory, "Resources", "values"), "*.xml")
				.SelectMany (f => XDocument.Load (f).Root.Elements ()).ToList ();
			// A missing entry throws InvalidOperationException from First, not
			// Resources.NotFoundException as on Android.
			return values.First (e => e.Name.LocalName == tag && (string) e.Attribute ("name") == name);
		}

		public string GetString (int id) { return value ("string", "string", id).Value; }
		public string GetText (int id) { return GetString (id); }
		public string [] GetStringArray (int id) { return value ("string-array", "array", id).Elements ("item").Select (i => i.Value).ToArray (); }
		public Drawable GetDrawable (int id) { return new Drawable (Path.GetFileName (File ("drawable", id))); }

		public int GetIdentifier (string name, string defType, string defPackage)
		{
			// defPackage is ignored here.
			FieldInfo field = type (defType)?.GetField (name);
			return field == null ? 0 : (int) field.GetValue (null);
		}
	}
}
