// Stand-in for Xamarin.Android's Android.Views, Android.Widget, Android.Graphics and Android.Media: views inflated from
// the app's layouts (Resources/layout/NAME.axml), touch and click, tabs, toasts, fonts, pictures and a sound pool that
// shows each played sound on the device's output. Animations end at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		ViewPropertyAnimator animator;

		public View (Context context, IAttributeSet attrs)
		{
			Context = context;
			Attributes = attrs;
		}

		public Context Context { get; }
		// The attributes that the layout gave the view, for MvvmCross's layout binding.
		public IAttributeSet Attributes { get; }
		public int Id { get; set; }
		public float TranslationX { get; set; }

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		public ViewPropertyAnimator Animate ()
		{
			return animator ?? (animator = new ViewPropertyAnimator (this));
		}

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public bool DispatchTouchEvent (MotionEvent e)
		{
			Touch?.Invoke (this, new TouchEventArgs (e));
			return Touch != null;
		}

		public virtual View FindViewById (int id)
		{
			return Id == id ? this : null;
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (MotionEvent e) { Event = e; }
			public MotionEvent Event { get; }
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int ChildCount {
			get { return children.Count; }
		}

		public View GetChildAt (int index) { return children [index]; }
		public void AddView (View child) { children.Add (child); }

		public override View FindViewById (int id)
		{
			return base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);
		}
	}

	public class ViewPropertyAnimator
	{
		readonly View view;
		float? translationX;

		internal ViewPropertyAnimator (View view)
		{
			this.view = view;
		}

		public long Duration { get; private set; }

		public ViewPropertyAnimator TranslationX (float value) { translationX = value; return this; }
		public ViewPropertyAnimator SetDuration (long duration) { Duration = duration; return this; }

		/// <summary>
		/// The stored translation is set at once and nothing keeps running, unlike Android, which
		/// moves the view there over Duration.
		/// </summary>
		public void Start ()
		{
			if (translationX.HasValue)
				view.TranslationX = translationX.Value;
		}
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

	public class MotionEvent
	{
		float x, y;

		public MotionEventActions Action { get; private set; }

		/// <summary>
		/// The down and event times and the meta state are dropped; only the action and the
		/// position are kept.
		/// </summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent { Action = action, x = x, y = y };
		}

		public float GetX () { return x; }
		public float GetY () { return y; }
	}

	public class LayoutInflater
	{
		const string android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater (Context context)
		{
			this.context = context;
		}

		/// <summary>
		/// Given a root, this stub adds the view to it and still returns the inflated view, unlike
		/// Android, where inflating with a root returns that root.
		/// </summary>
		public View Inflate (int resource, ViewGroup root)
		{
			View view = create (XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "layout", Resources.Name ("layout", resource) + ".axml")).Root);
			root?.AddView (view);
			return view;
		}

		// A view of the element's class (an Android widget, or a custom view by its full name), with its id, text,
		// entries and children.
		View create (XElement element)
		{
			string name = element.Name.LocalName;
			Type type = name.Contains (".") ? JNIEnv.FindType (name) : Type.GetType ("Android.Widget." + name) ?? Type.GetType ("Android.Views." + name);
			var view = (View) Activator.CreateInstance (type, context, new AttributeSet (element));
			Resources resources = context.Resources;
			string id = (string) element.Attribute (XName.Get ("id", android));
			if (id != null && id.StartsWith ("@android:id/"))
				view.Id = (int) typeof (Android.Resource.Id).GetFields ().First (f => f.Name.ToLower () == id.Substring (12)).GetValue (null);
			else if (id != null)
				view.Id = resources.GetIdentifier (id.Substring (id.IndexOf ('/') + 1), "id", null);
			string text = (string) element.Attribute (XName.Get ("text", android));
			if (text != null)
				((Android.Widget.TextView) view).Text = text.StartsWith ("@string/") ? resources.GetString (resources.GetIdentifier (text.Substring (8), "string", null)) : text;
			string entries = (string) element.Attribute (XName.Get ("entries", android));
			if (entries != null)
				((Android.Widget.Spinner) view).Entries = resources.GetStringArray (resources.GetIdentifier (entries.Substring (7), "array", null));
			foreach (XElement child in element.Elements ())
				((ViewGroup) view).AddView (create (child));
			return view;
		}

		class AttributeSet : IAttributeSet
		{
			readonly XElement element;

			public AttributeSet (XElement element) { this.element = element; }
			public string GetAttributeValue (string namespaceURI, string name) { return (string) element.Attribute (XName.Get (name, namespaceURI)); }
		}
	}
}

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string Text { get; set; }
		public Typeface Typeface { get; set; }
	}

	public class Button : TextView
	{
		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Drawable Drawable { get; private set; }
		public void SetImageDrawable (Drawable drawable) { Drawable = drawable; }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class TabWidget : LinearLayout
	{
		public TabWidget (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public abstract class AdapterView
	{
		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}

	public class Spinner : View
	{
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string [] Entries { get; set; }
		public int SelectedItemPosition { get; private set; }
		public event EventHandler<AdapterView.ItemSelectedEventArgs> ItemSelected;

		/// <summary>
		/// The event fires on every call and at once, even when the position is unchanged, unlike
		/// Android, which reports a selection only when it changes.
		/// </summary>
		public void SetSelection (int position)
		{
			SelectedItemPosition = position;
			ItemSelected?.Invoke (this, new AdapterView.ItemSelectedEventArgs (position));
		}
	}

	// Tabs whose content is an activity, made from the tab's intent when the tab is first shown.
	public class TabHost : FrameLayout
	{
		readonly List<TabSpec> tabs = new List<TabSpec> ();
		int current = -1;

		public TabHost (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler<TabChangeEventArgs> TabChanged;

		public string CurrentTabTag {
			get { return current < 0 ? null : tabs [current].Tag; }
		}

		public View CurrentView {
			get { return current < 0 ? null : tabs [current].activity.ContentView; }
		}

		public TabSpec NewTabSpec (string tag) { return new TabSpec (tag); }

		public void AddTab (TabSpec tabSpec)
		{
			tabs.Add (tabSpec);
			var widget = (ViewGroup) FindViewById (Android.Resource.Id.Tabs);
			widget?.AddView (new TextView (Context, null) { Text = tabSpec.indicator });
			if (current < 0)
				SetCurrentTab (0);
		}

		public void SetCurrentTabByTag (string tag) { SetCurrentTab (tabs.FindIndex (t => t.Tag == tag)); }

		public void SetCurrentTab (int index)
		{
			if (index < 0 || index == current)
				return;
			current = index;
			TabSpec tab = tabs [index];
			tab.activity = tab.activity ?? Instrumentation.Embed (tab.content);
			TabChanged?.Invoke (this, new TabChangeEventArgs (tab.Tag));
		}

		public override View FindViewById (int id)
		{
			return base.FindViewById (id) ?? CurrentView?.FindViewById (id);
		}

		public class TabSpec
		{
			internal string indicator;
			internal Intent content;
			internal Activity activity;

			internal TabSpec (string tag) { Tag = tag; }
			public string Tag { get; }
			public TabSpec SetIndicator (string label) { indicator = label; return this; }
			public TabSpec SetContent (Intent intent) { content = intent; return this; }
		}

		public class TabChangeEventArgs : EventArgs
		{
			public TabChangeEventArgs (string tabId) { TabId = tabId; }
			public string TabId { get; }
		}
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast
	{
		string text;

		/// <summary>
		/// The context and duration are ignored, and Show writes the text to the log under the tag
		/// Toast instead of displaying it.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) { return new Toast { text = text }; }
		public void Show () { Log.Info ("Toast", text); }
	}
}

namespace Android
{
	public static class Resource
	{
		public static class Id
		{
			public const int TabContent = 16908305;
			public const int TabHost = 16908306;
			public const int Tabs = 16908307;
		}
	}
}

namespace Android.Graphics
{
	public class Typeface
	{
		string path;

		public static Typeface CreateFromAsset (AssetManager mgr, string path)
		{
			mgr.Open (path).Dispose ();
			return new Typeface { path = path };
		}

		/// <summary>
		/// ToString gives the asset path, which Android's Typeface does not.
		/// </summary>
		public override string ToString () { return path; }
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable
	{
		readonly string source;

		internal Drawable (string source) { this.source = source; }
		/// <summary>
		/// The stream is never read, and the drawable keeps only srcName, which its ToString
		/// returns.
		/// </summary>
		public static Drawable CreateFromStream (Stream @is, string srcName) { return new Drawable (srcName); }
		public override string ToString () { return source; }
	}
}

namespace Android.Media
{
	public enum Stream { Music = 3 }

	public class SoundPool
	{
		readonly List<string> sounds = new List<string> ();

		public SoundPool (int maxStreams, Stream streamType, int srcQuality)
		{
		}

		public int Load (Context context, int resId, int priority)
		{
			sounds.Add (Path.GetFileNameWithoutExtension (Resources.File ("raw", resId)));
			return sounds.Count;
		}

		/// <summary>
		/// Volume, priority, loop and rate are ignored, and the sound id is returned, where Android
		/// returns a new stream id, or 0 on failure.
		/// </summary>
		public int Play (int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
		{
			Log.Info ("SoundPool", "play " + sounds [soundID - 1]);
			return soundID;
		}

		public void Release () { sounds.Clear (); }
	}
}
