// Stand-in for the leaderboard and achievement service behind Unity's Social: no sign-in, it prints
// the board it would show.
using System;

namespace UnityEngine
{
	public static class Social
	{
		public static void ShowLeaderboardUI ()
		{
			Console.WriteLine ("Leaderboard shown");
		}

		public static void ShowAchievementsUI ()
		{
			Console.WriteLine ("Achievements shown");
		}
	}
}
