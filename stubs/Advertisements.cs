// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad network, it prints the ad it shows.
// Ready and Finished unless a test sets otherwise.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool isShowing;
		public static bool ready = true;
		public static ShowResult result = ShowResult.Finished;

		public static bool IsReady ()
		{
			return ready;
		}

		public static bool IsReady (string zone)
		{
			return ready;
		}

		public static void Show ()
		{
			Console.WriteLine ("Ad shown");
		}

		public static void Show (string zone, ShowOptions options)
		{
			Console.WriteLine ("Ad shown: " + zone + ", " + result);
			options.resultCallback (result);
		}
	}
}
