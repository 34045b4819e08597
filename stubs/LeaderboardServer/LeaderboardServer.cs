// Stand-in for the game's leaderboard server: HTTP on localhost, at the port that the app's leaderboard_url names. It
// answers each posted entry and prints it.
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace LeaderboardServer
{
	public static class Server
	{
		public const string Prefix = "http://localhost:5080/";

		public static HttpListener Start (string prefix, TextWriter output)
		{
			var listener = new HttpListener ();
			listener.Prefixes.Add (prefix);
			listener.Start ();
			Task.Run (() => {
				while (listener.IsListening) {
					HttpListenerContext context = listener.GetContext ();
					using (var reader = new StreamReader (context.Request.InputStream))
						output.WriteLine ("entry " + reader.ReadToEnd ());
					context.Response.Close ();
				}
			});
			return listener;
		}

		static void Main (string [] args)
		{
			Start (args.Length > 0 ? args [0] : Prefix, Console.Out);
			Console.WriteLine ("listening on " + (args.Length > 0 ? args [0] : Prefix));
			Thread.Sleep (Timeout.Infinite);
		}
	}
}
