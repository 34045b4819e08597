// Stand-in for the Android device: it starts the app's MainLauncher activity, prints what the app shows and takes typed
// commands until its input ends. Tests drive the same device through its methods.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Device
{
	public class Device
	{
		const string help = "commands: screen, tap ID, touch ID X Y, select ID POS, tab TAG, press BUTTON-TEXT, back, wait SECONDS";
		readonly string dataDir;

		// A device whose app keeps its files in dataDir, and that shows what the app prints on output.
		public Device (string dataDir, TextWriter output)
		{
			this.dataDir = dataDir;
			Log.Out = output;
			JNIEnv.Initialize ();
		}

		public Activity Activity {
			get { return Instrumentation.Top; }
		}

		public AlertDialog Dialog {
			get { return Instrumentation.Dialogs.LastOrDefault (); }
		}

		public void Start ()
		{
			Assembly app = AppDomain.CurrentDomain.GetAssemblies ().First (a => a.GetCustomAttribute<ResourceDesignerAttribute> ()?.IsApplication == true);
			Instrumentation.Start (dataDir, app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true));
			Wait (0);
		}

		public T View<T> (string id) where T : View
		{
			return (T) Activity.FindViewById (Activity.Resources.GetIdentifier (id, "id", null)) ?? throw new ArgumentException ("no view " + id);
		}

		public void Tap (string id) { run (() => View<View> (id).PerformClick ()); }
		public void Touch (string id, int x, int y) { run (() => View<View> (id).DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0))); }
		public void Select (string id, int position) { run (() => View<Spinner> (id).SetSelection (position)); }
		public void Tab (string tag) { run (() => ((TabActivity) Activity).TabHost.SetCurrentTabByTag (tag)); }

		public void Press (string text)
		{
			run (() => {
				if (Dialog == null || !Dialog.Press (text))
					throw new ArgumentException ("no button " + text);
			});
		}

		// Closes the dialog on top, or else the activity on top.
		public void Back ()
		{
			run (() => {
				if (Dialog != null)
					Dialog.Dismiss ();
				else
					Activity.OnBackPressed ();
			});
		}

		// The app's code runs on the main thread, where async code comes back to the main loop.
		void run (Action action)
		{
			SynchronizationContext.SetSynchronizationContext (Looper.MainLooper);
			action ();
			Wait (0);
		}

		// Runs the app's main loop for the given seconds; with none, until the work that is ready is done.
		public void Wait (double seconds)
		{
			Looper.MainLooper.Loop (TimeSpan.FromSeconds (seconds));
		}

		public string Screen ()
		{
			var text = new StringBuilder ("== " + (Activity?.GetType ().Name ?? "home screen") + " ==\n");
			print (text, Activity?.ContentView, "");
			foreach (AlertDialog dialog in Instrumentation.Dialogs)
				text.AppendLine ("dialog " + dialog);
			return text.ToString ();
		}

		static void print (StringBuilder text, View view, string indent)
		{
			if (view == null)
				return;
			text.Append (indent + view.GetType ().Name);
			if (view.Id >> 24 == 0x7f)
				text.Append (" #" + Resources.Name ("id", view.Id));
			if (view is TextView)
				text.Append (" \"" + ((TextView) view).Text + "\"");
			if (view is ImageView && ((ImageView) view).Drawable != null)
				text.Append (" image " + ((ImageView) view).Drawable);
			if (view is Spinner)
				text.Append (" \"" + ((Spinner) view).Entries [((Spinner) view).SelectedItemPosition] + "\"");
			text.AppendLine ();
			var group = view as ViewGroup;
			for (int i = 0; i < (group?.ChildCount ?? 0); i++)
				print (text, group.GetChildAt (i), indent + "  ");
			var host = view as TabHost;
			if (host != null) {
				text.AppendLine (indent + "  tab " + host.CurrentTabTag + ":");
				print (text, host.CurrentView, indent + "    ");
			}
		}

		public void Run (TextReader input, TextWriter output)
		{
			string line;
			while ((line = input.ReadLine ()) != null) {
				string [] words = line.Trim ().Split (' ');
				try {
					switch (words [0]) {
					case "screen": break;
					case "tap": Tap (words [1]); break;
					case "touch": Touch (words [1], int.Parse (words [2]), int.Parse (words [3])); break;
					case "select": Select (words [1], int.Parse (words [2])); break;
					case "tab": Tab (words [1]); break;
					case "press": Press (line.Trim ().Substring (6)); break;
					case "back": Back (); break;
					case "wait": Wait (double.Parse (words [1])); break;
					default: output.WriteLine (help); continue;
					}
				} catch (Exception e) {
					output.WriteLine ("error: " + e.Message);
				}
				output.Write (Screen ());
			}
		}

		static void Main (string [] args)
		{
			var device = new Device (Path.GetFullPath (args.Length > 0 ? args [0] : "data"), Console.Out);
			Console.WriteLine (help);
			device.Start ();
			Console.Write (device.Screen ());
			device.Run (Console.In, Console.Out);
		}
	}
}
