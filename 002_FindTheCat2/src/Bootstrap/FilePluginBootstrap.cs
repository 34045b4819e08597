/*
 * Makes MvvmCross load the File plugin, which supplies the IMvxFileStore that GameSettings takes.
 */
using Cirrious.CrossCore.Plugins;

namespace FindTheCat2.Bootstrap
{
	public class FilePluginBootstrap
		: MvxPluginBootstrapAction< Cirrious.MvvmCross.Plugins.File.PluginLoader >
	{
	}
}
