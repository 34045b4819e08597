/*
 * Registers the MvvmCross UserInteraction plugin's loader; the generic base class does all the
 * work.
 */
using Android.Widget;
using Chance.MvvmCross.Plugins.UserInteraction;
using Cirrious.CrossCore.Plugins;
using Cirrious.MvvmCross.Plugins.File;

namespace FindTheCat2.Bootstrap
{
	public class UserInteractionPluginBootstrap
		: MvxPluginBootstrapAction< Chance.MvvmCross.Plugins.UserInteraction.PluginLoader >
	{
	}
}
