/*
 * Static calls that open the leaderboard and achievements screens through Unity's Social API.
 */
using UnityEngine;

public class GooglePlayService : MonoBehaviour {

	public static void GoogleServices_ShowLeaderBoard ()
	{
		Social.ShowLeaderboardUI ();
	}

	public static void GoogleServices_ShowAchivement ()
	{
		Social.ShowAchievementsUI ();
	}
}
