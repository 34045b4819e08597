using System;
using System.IO;
using System.Threading;
using Cirrious.CrossCore;
using FindTheCat.Core.Services;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	// The app started on a new device whose files are in a folder of this test's.
	public abstract class DeviceTest
	{
		protected readonly string DataDir = Path.Combine (Path.GetTempPath (), "device-" + Guid.NewGuid ());
		protected readonly StringWriter Output = new StringWriter ();
		protected Device.Device Device;

		// The test runner's own threads block on the device's main loop; timers need others.
		static DeviceTest ()
		{
			ThreadPool.SetMinThreads (16, 16);
		}

		protected DeviceTest ()
		{
			Device = new Device.Device (DataDir, Output);
			Device.Start ();
		}

		protected static IGameSettings Settings {
			get { return Mvx.Resolve<IGameSettings> (); }
		}

		protected void WaitForDialog ()
		{
			for (int i = 0; i < 100 && Device.Dialog == null; i++)
				Device.Wait (0.05);
		}
	}
}
