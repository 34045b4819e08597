// Stand-in for Xamarin.Android's Android.App and Android.OS: the app's process, its main loop, its activities and their
// lifecycle as the device drives them, tab activities and dialogs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.OS
{
	/// <summary>
	/// Drives activities through their lifecycle on a posted main loop and keeps shown dialogs in
	/// lists that tests read. Bundle holds nothing here, and every OnCreate gets null.
	/// Instrumentation's list of activities and AlertDialog.Press have no counterpart in Android's
	/// public classes.
	/// </summary>
	public class Bundle
	{
	}

	// The main thread's loop: work posted to it runs when the device runs the loop.
	public sealed class Looper : SynchronizationContext
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();

		public static Looper MainLooper { get; } = new Looper ();

		public override void Post (SendOrPostCallback d, object state)
		{
			queue.Add (() => d (state));
		}

		// Runs the posted work on this thread for the given time; with none, what is ready.
		public void Loop (TimeSpan time)
		{
			SetSynchronizationContext (this);
			DateTime end = DateTime.UtcNow + time;
			Action work;
			while (queue.TryTake (out work, end > DateTime.UtcNow ? end - DateTime.UtcNow : TimeSpan.Zero))
				work ();
		}
	}
}

namespace Android.App
{
	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

	[AttributeUsage (AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public string Theme { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get; internal set; }
		internal static ApplicationInfo Info;

		public static SynchronizationContext SynchronizationContext {
			get { return Looper.MainLooper; }
		}
	}

	// The device's activity manager: the app's activities, top last, and the dialogs they show.
	public static class Instrumentation
	{
		public static readonly List<Activity> Activities = new List<Activity> ();
		public static readonly List<AlertDialog> Dialogs = new List<AlertDialog> ();

		public static Activity Top {
			get { return Activities.LastOrDefault (); }
		}

		// A new process of the app, its files in dataDir, started at the given activity.
		public static void Start (string dataDir, Type launcher)
		{
			Activities.Clear ();
			Dialogs.Clear ();
			Application.Info = new ApplicationInfo { DataDir = dataDir };
			Application.Context = new Application ();
			Application.Context.StartActivity (new Intent (Application.Context, launcher));
		}

		static void post (Action action)
		{
			Looper.MainLooper.Post (_ => action (), null);
		}

		static Activity create (Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			return activity;
		}

		internal static void Launch (Activity caller, Intent intent, int requestCode)
		{
			// Any intent without a component class throws here, even a view intent. On a device,
			// an implicit intent goes to whatever installed app handles it.
			if (intent.Component == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			post (() => {
				Activity activity = create (intent), previous = Top;
				activity.caller = caller;
				activity.requestCode = requestCode;
				if (previous != null) {
					previous.OnWindowFocusChanged (false);
					previous.OnPause ();
				}
				Activities.Add (activity);
				activity.OnCreate (null);
				activity.OnStart ();
				activity.OnResume ();
				activity.OnWindowFocusChanged (true);
				if (previous != null) {
					previous.OnStop ();
					if (previous.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true) {
						Activities.Remove (previous);
						previous.OnDestroy ();
					}
				}
			});
		}

		// An activity inside another, as a tab's content: made at once and resumed.
		internal static Activity Embed (Intent intent)
		{
			Activity activity = create (intent);
			activity.OnCreate (null);
			activity.OnStart ();
			activity.OnResume ();
			return activity;
		}

		internal static void Finish (Activity activity)
		{
			post (() => {
				if (!Activities.Remove (activity))
					return;
				activity.OnWindowFocusChanged (false);
				activity.OnPause ();
				if (activity.requestCode >= 0 && activity.caller != null)
					activity.caller.OnActivityResult (activity.requestCode, activity.resultCode, activity.resultData);
				Activity below = Top;
				if (below != null) {
					// The activity below gets OnStart with no OnRestart before it, unlike Android,
					// which calls onRestart on a stopped activity that comes back.
					below.OnStart ();
					below.OnResume ();
					below.OnWindowFocusChanged (true);
				}
				activity.OnStop ();
				activity.OnDestroy ();
			});
		}
	}

	public class Activity : Context
	{
		internal Activity caller;
		internal int requestCode = -1;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;

		public Intent Intent { get; set; }
		public View ContentView { get; private set; }

		public LayoutInflater LayoutInflater {
			get { return new LayoutInflater (this); }
		}

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnStart () { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnStop () { }
		protected internal virtual void OnDestroy () { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnWindowFocusChanged (bool hasFocus) { }
		public virtual void OnBackPressed () { Finish (); }

		public virtual void SetContentView (int layoutResID)
		{
			SetContentView (LayoutInflater.Inflate (layoutResID, null));
		}

		public virtual void SetContentView (View view)
		{
			ContentView = view;
		}

		public View FindViewById (int id)
		{
			return ContentView?.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		public override void StartActivity (Intent intent)
		{
			Instrumentation.Launch (this, intent, -1);
		}

		public void StartActivityForResult (Intent intent, int requestCode)
		{
			Instrumentation.Launch (this, intent, requestCode);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		public void Finish ()
		{
			Instrumentation.Finish (this);
		}
	}

	public class TabActivity : Activity
	{
		public TabHost TabHost {
			get { return FindViewById<TabHost> (Android.Resource.Id.TabHost); }
		}
	}

	public class AlertDialog
	{
		readonly List<Tuple<string, int, EventHandler<DialogClickEventArgs>>> buttons = new List<Tuple<string, int, EventHandler<DialogClickEventArgs>>> ();
		string title, message;

		public void Show ()
		{
			Instrumentation.Dialogs.Add (this);
			Log.Info ("Dialog", ToString ());
		}

		public void Dismiss ()
		{
			Instrumentation.Dialogs.Remove (this);
		}

		// The device presses the button with this text: the dialog closes and the button's handler runs.
		public bool Press (string text)
		{
			var button = buttons.FirstOrDefault (b => b.Item1 == text);
			if (button == null)
				return false;
			Dismiss ();
			button.Item3?.Invoke (this, new DialogClickEventArgs (button.Item2));
			return true;
		}

		public override string ToString ()
		{
			return title + ": " + message + " " + string.Join (" ", buttons.Select (b => "[" + b.Item1 + "]"));
		}

		public class Builder
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context)
			{
			}

			public Builder SetTitle (string title) { dialog.title = title; return this; }
			public Builder SetMessage (string message) { dialog.message = message; return this; }
			/// <summary>
			/// Setting the same kind of button twice adds a second entry, and Press takes the
			/// first. In Android's builder, the later call replaces the button.
			/// </summary>
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { return button (text, -1, handler); }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { return button (text, -2, handler); }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) { return button (text, -3, handler); }
			public AlertDialog Show () { dialog.Show (); return dialog; }

			Builder button (string text, int which, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.buttons.Add (Tuple.Create (text, which, handler));
				return this;
			}
		}
	}
}
