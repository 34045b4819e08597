// Stand-in for MvvmCross 3 (Cirrious.CrossCore, Cirrious.MvvmCross with its Droid views and File plugin) and for
// Chance.MvvmCross.Plugins.UserInteraction: an IoC container, setup and app start, view models shown in the activity whose
// name is the view model's less "Model", layout binding by local:MvxBind, a file store in the app's files and alerts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace Cirrious.CrossCore
{
	public static class Mvx
	{
		static Dictionary<Type, Func<object>> registry = new Dictionary<Type, Func<object>> ();

		internal static void Reset () { registry = new Dictionary<Type, Func<object>> (); }

		public static void RegisterSingleton<TInterface> (TInterface instance) where TInterface : class
		{
			registry [typeof (TInterface)] = () => instance;
		}

		public static void LazyConstructAndRegisterSingleton<TInterface, TType> () where TInterface : class where TType : class, TInterface
		{
			var instance = new Lazy<object> (() => IocConstruct (typeof (TType)));
			registry [typeof (TInterface)] = () => instance.Value;
		}

		public static T Resolve<T> () where T : class
		{
			return (T) registry [typeof (T)] ();
		}

		// Made through its constructor, each parameter resolved.
		public static object IocConstruct (Type type)
		{
			ConstructorInfo constructor = type.GetConstructors () [0];
			return constructor.Invoke (constructor.GetParameters ().Select (p => registry [p.ParameterType] ()).ToArray ());
		}
	}
}

namespace Cirrious.CrossCore.Plugins
{
	public interface IMvxPluginLoader
	{
		void EnsureLoaded ();
	}

	public interface IMvxBootstrapAction
	{
		void Run ();
	}

	public class MvxPluginBootstrapAction<TPluginLoader> : IMvxBootstrapAction where TPluginLoader : IMvxPluginLoader, new()
	{
		public virtual void Run ()
		{
			new TPluginLoader ().EnsureLoaded ();
		}
	}
}

namespace Cirrious.MvvmCross.ViewModels
{
	public interface IMvxViewModel
	{
	}

	public abstract class MvxViewModel : IMvxViewModel, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged (string propertyName)
		{
			PropertyChanged?.Invoke (this, new PropertyChangedEventArgs (propertyName));
		}

		protected bool ShowViewModel<TViewModel> () where TViewModel : IMvxViewModel
		{
			MvxAndroidViewPresenter.Show (typeof (TViewModel));
			return true;
		}
	}

	public class MvxCommand : ICommand
	{
		readonly Action execute;

		public MvxCommand (Action execute) { this.execute = execute; }
		/// <summary>
		/// Handlers are dropped, so no listener ever hears of a change, unlike MvvmCross, whose
		/// MvxCommand keeps them for RaiseCanExecuteChanged.
		/// </summary>
		public event EventHandler CanExecuteChanged { add { } remove { } }
		public bool CanExecute (object parameter) { return true; }
		public void Execute (object parameter) { execute (); }
	}

	public class MvxCommand<T> : ICommand
	{
		readonly Action<T> execute;

		public MvxCommand (Action<T> execute) { this.execute = execute; }
		public event EventHandler CanExecuteChanged { add { } remove { } }
		public bool CanExecute (object parameter) { return true; }
		public void Execute (object parameter) { execute ((T) parameter); }
	}

	public interface IMvxApplication
	{
		void Initialize ();
	}

	public interface IMvxAppStart
	{
		void Start (object hint = null);
	}

	public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
	{
		public void Start (object hint = null) { MvxAndroidViewPresenter.Show (typeof (TViewModel)); }
	}

	public abstract class MvxApplication : IMvxApplication
	{
		public virtual void Initialize () { }

		protected void RegisterAppStart<TViewModel> () where TViewModel : IMvxViewModel
		{
			Mvx.RegisterSingleton<IMvxAppStart> (new MvxAppStart<TViewModel> ());
		}
	}
}

namespace Cirrious.MvvmCross.Droid.Platform
{
	public abstract class MvxAndroidSetup
	{
		protected MvxAndroidSetup (Context applicationContext)
		{
			ApplicationContext = applicationContext;
		}

		public Context ApplicationContext { get; }

		protected abstract IMvxApplication CreateApp ();
		protected virtual void InitializeFirstChance () { }
		protected virtual void InitializeLastChance () { }

		// A new container; the first chance; every bootstrap action of the app's assembly; the app; the last chance.
		public void Initialize ()
		{
			Mvx.Reset ();
			MvxAndroidViewPresenter.ViewAssembly = GetType ().Assembly;
			InitializeFirstChance ();
			foreach (Type type in GetType ().Assembly.GetTypes ().Where (t => typeof (IMvxBootstrapAction).IsAssignableFrom (t) && !t.IsAbstract))
				((IMvxBootstrapAction) Activator.CreateInstance (type)).Run ();
			CreateApp ().Initialize ();
			InitializeLastChance ();
		}
	}
}

namespace Cirrious.MvvmCross.Droid.Views
{
	public interface IMvxAndroidView
	{
		IMvxViewModel ViewModel { get; set; }
	}

	static class MvxAndroidViewPresenter
	{
		const string extra = "MvxViewModelRequest";
		static readonly List<object> requests = new List<object> ();
		internal static Assembly ViewAssembly;

		// An intent for the view of a view model, given as its type (made when the view opens) or as itself.
		internal static Intent IntentFor (Context context, object request)
		{
			Type viewModel = request as Type ?? request.GetType ();
			string name = viewModel.Name.Substring (0, viewModel.Name.Length - "Model".Length);
			requests.Add (request);
			return new Intent (context, ViewAssembly.GetTypes ().First (t => t.Name == name && typeof (Activity).IsAssignableFrom (t)))
				.PutExtra (extra, requests.Count - 1);
		}

		internal static void Show (Type viewModel)
		{
			Instrumentation.Top.StartActivity (IntentFor (Instrumentation.Top, viewModel));
		}

		internal static IMvxViewModel Load (Intent intent)
		{
			int index = intent.GetIntExtra (extra, -1);
			object request = index < 0 ? null : requests [index];
			return request is Type ? (IMvxViewModel) Mvx.IocConstruct ((Type) request) : (IMvxViewModel) request;
		}

		// Binds the views that carry local:MvxBind="Target Source; …": Click runs the source's command, any other target
		// is the view's property of that name, set now and again on each change of the source.
		internal static void Bind (View view, object source)
		{
			string bindings = view.Attributes?.GetAttributeValue ("http://schemas.android.com/apk/res-auto", "MvxBind");
			foreach (string binding in bindings?.Split (';') ?? new string [0]) {
				// Each clause is split on single spaces into exactly a target and a source name,
				// with no converter, mode or path as MvvmCross's binding text allows, and only the
				// source's changes reach the view, never the other way.
				string [] parts = binding.Trim ().Split (' ');
				PropertyInfo from = source.GetType ().GetProperty (parts [1]);
				if (parts [0] == "Click") {
					view.Click += (sender, e) => ((ICommand) from.GetValue (source)).Execute (null);
					continue;
				}
				PropertyInfo to = view.GetType ().GetProperty (parts [0]);
				Action update = () => {
					object value = from.GetValue (source);
					to.SetValue (view, to.PropertyType == typeof (string) ? value?.ToString () : value);
				};
				update ();
				((INotifyPropertyChanged) source).PropertyChanged += (sender, e) => {
					if (e.PropertyName == parts [1])
						update ();
				};
			}
			var group = view as ViewGroup;
			for (int i = 0; i < (group?.ChildCount ?? 0); i++)
				Bind (group.GetChildAt (i), source);
		}
	}

	public class MvxActivity : Activity, IMvxAndroidView
	{
		public IMvxViewModel ViewModel { get; set; }

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			ViewModel = MvxAndroidViewPresenter.Load (Intent);
		}

		public override void SetContentView (int layoutResID)
		{
			View view = LayoutInflater.Inflate (layoutResID, null);
			MvxAndroidViewPresenter.Bind (view, ViewModel);
			SetContentView (view);
		}
	}

	public class MvxTabActivity : TabActivity, IMvxAndroidView
	{
		public IMvxViewModel ViewModel { get; set; }

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			ViewModel = MvxAndroidViewPresenter.Load (Intent);
		}
	}

	// Runs the app's setup once for each start of the app, then shows the app's first view model.
	public class MvxSplashScreenActivity : MvxActivity
	{
		static Context initialized;
		readonly int resourceId;

		public MvxSplashScreenActivity (int resourceId)
		{
			this.resourceId = resourceId;
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (resourceId);
			if (initialized == Application.Context)
				return;
			initialized = Application.Context;
			Type setup = GetType ().Assembly.GetTypes ().First (t => typeof (Platform.MvxAndroidSetup).IsAssignableFrom (t) && !t.IsAbstract);
			((Platform.MvxAndroidSetup) Activator.CreateInstance (setup, ApplicationContext)).Initialize ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			Mvx.Resolve<IMvxAppStart> ().Start ();
		}
	}
}

namespace Cirrious.MvvmCross.ExtensionMethods
{
	public static class MvxAndroidViewExtensionMethods
	{
		public static Intent CreateIntentFor (this IMvxAndroidView view, IMvxViewModel subViewModel)
		{
			return MvxAndroidViewPresenter.IntentFor ((Context) view, subViewModel);
		}
	}
}

namespace Cirrious.MvvmCross.Plugins.File
{
	public interface IMvxFileStore
	{
		bool TryReadTextFile (string path, out string contents);
		void WriteFile (string path, string contents);
	}

	public class PluginLoader : IMvxPluginLoader
	{
		public void EnsureLoaded () { Mvx.RegisterSingleton<IMvxFileStore> (new MvxAndroidFileStore ()); }
	}

	// Files in the app's files folder.
	class MvxAndroidFileStore : IMvxFileStore
	{
		static string full (string path) { return Path.Combine (Application.Context.ApplicationInfo.DataDir, "files", path); }

		public bool TryReadTextFile (string path, out string contents)
		{
			contents = System.IO.File.Exists (full (path)) ? System.IO.File.ReadAllText (full (path)) : null;
			return contents != null;
		}

		public void WriteFile (string path, string contents)
		{
			Directory.CreateDirectory (Path.GetDirectoryName (full (path)));
			System.IO.File.WriteAllText (full (path), contents);
		}
	}
}

namespace Chance.MvvmCross.Plugins.UserInteraction
{
	public interface IUserInteraction
	{
		void Alert (string message, Action done = null, string title = "", string okButton = "OK");
		Task AlertAsync (string message, string title = "", string okButton = "OK");
	}

	public class PluginLoader : IMvxPluginLoader
	{
		public void EnsureLoaded () { Mvx.RegisterSingleton<IUserInteraction> (new UserInteraction ()); }
	}

	// An alert dialog on the top activity.
	class UserInteraction : IUserInteraction
	{
		public void Alert (string message, Action done = null, string title = "", string okButton = "OK")
		{
			new AlertDialog.Builder (Instrumentation.Top).SetTitle (title).SetMessage (message)
				.SetPositiveButton (okButton, (sender, e) => done?.Invoke ()).Show ();
		}

		public Task AlertAsync (string message, string title = "", string okButton = "OK")
		{
			var shown = new TaskCompletionSource<bool> ();
			Alert (message, () => shown.SetResult (true), title, okButton);
			return shown.Task;
		}
	}
}
