/*
 * xUnit tests that rebuild the example scene before each test, drive it with the commands
 * Program.Send reads, and then check component fields, static fields and label texts. Parallel
 * runs are off because the scene, Time, PlayerPrefs, Advertisement's settings and the scripts'
 * statics are all process-wide. Printed swaps Console's writer to capture what the ad and social
 * calls print.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

//EACH TEST ON A FRESH SCENE, BUILT AND DRIVEN AS THE EXAMPLE DOES
public class JobTests
{
	public JobTests ()
	{
		// xUnit makes a new instance for each test, so this Build gives each test a fresh scene.
		Program.Build ();
	}

	static bool Active (string name)
	{
		return Program.Find (name).activeSelf;
	}

	static T Get<T> (string name)
	{
		return Program.Find (name).GetComponent<T> ();
	}

	static string Printed (params string[] commands)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		foreach (string command in commands)
			Program.Send (command);
		Console.SetOut (console);
		return output.ToString ();
	}

	[Fact]
	public void VirusShotScoresAndExplodes ()
	{
		// The returned object is the new "Fire_Bolt shot" made for this hit.
		GameObject bolt = Program.Send ("Normal OnTriggerEnter Fire_Bolt");
		// One frame lets the collect label's Update write "+2".
		Program.Send ("frames 1");
		Assert.Equal (2, Get<Scores> ("GameController").enemyPoint);
		Assert.Equal ("2", Program.Shows ("ScoreText"));
		Assert.Equal ("+2", Program.Shows ("CollectText"));
		Assert.True (Active ("CodeEffect4(Clone)") && Active ("CodeEffect1(Clone)"));
		Assert.False (Active ("Normal") || bolt.activeSelf);
		Assert.False (Get<AudioFX> ("AudioController").fxSounds [2].isPlaying);
	}

	[Fact]
	public void HealthItemAddsHealth ()
	{
		// Health.health is static and Build leaves it alone, so the test compares against the
		// value it starts with.
		int health = Health.health;
		Program.Send ("Health OnTriggerEnter Bolt");
		Assert.Equal (health + 1, Health.health);
		Assert.Equal ((health + 1).ToString (), Program.Shows ("HealthText"));
	}

	[Fact]
	public void PowerUpTakesTwoBoltsThenStartsPurpleBeam ()
	{
		//THE SECOND ROUND: THE SAME ITEM HANDED OUT AGAIN BY ITS POOL
		for (int round = 1; round <= 2; round++) {
			GameObject bolt = Program.Send ("PurpleBeam OnTriggerEnter Bolt");
			Assert.False (bolt.activeSelf);
			Assert.True (Active ("PurpleBeam") && Active ("Hcolective1(Clone)"));
			// The score before the second bolt is 0 in round one and 2 in round two; after that
			// bolt it is 2 and then 4.
			Assert.Equal (2 * round - 2, Get<Scores> ("GameController").enemyPoint);
			Program.Send ("PurpleBeam OnTriggerEnter Bolt");
			Assert.False (Active ("PurpleBeam"));
			Assert.True (Get<PlayerLogic> ("Player").isPurple_Beam);
			Assert.Equal (2 * round, Get<Scores> ("GameController").enemyPoint);
		}
	}

	[Fact]
	public void GreenStopTakesTwoBoltsEachTimeOrOneBeam ()
	{
		// Each pair of bolts hides GreenStop and Send shows it again for the next pair, so its two
		// hits come back each time; a LazerBeam then hides it with one hit.
		foreach (string bolt in new [] { "PurpleBolt", "Fire_Bolt", "PurpleBolt" }) {
			Program.Send ("GreenStop OnTriggerEnter " + bolt);
			Assert.True (Active ("GreenStop"));
			Program.Send ("GreenStop OnTriggerEnter " + bolt);
			Assert.False (Active ("GreenStop"));
		}
		Program.Send ("GreenStop OnTriggerEnter LazerBeam");
		Assert.False (Active ("GreenStop"));
		Assert.True (Active ("CodeEffect9(Clone)"));
	}

	[Fact]
	public void PassiveItemExtendsFireBoltTimer ()
	{
		PlayerLogic player = Get<PlayerLogic> ("Player");
		// A LazerBeam hit sets isfire_Bolt, and the Fire_Bolt hit that follows sets CountDown to 3
		// and the bar to about 0.333, read to three places.
		Program.Send ("Passive OnTriggerEnter LazerBeam");
		Assert.True (player.isfire_Bolt);
		Program.Send ("Passive OnTriggerEnter Fire_Bolt");
		Assert.Equal (3f, player.CountDown);
		Assert.Equal (0.333f, player.timerBar.fillAmount, 3);
	}

	[Fact]
	public void BoltOnGreenCodeTakesPointsAway ()
	{
		Program.Send ("GreenAdd OnTriggerEnter Bolt");
		Program.Send ("frames 1");
		Assert.Equal (-5, Get<Scores> ("GameController").enemyPoint);
		Assert.Equal ("-5", Program.Shows ("CollectText"));
	}

	[Fact]
	public void BoundaryHidesWhatLeavesIt ()
	{
		Program.Send ("Boundary OnTriggerExit Normal");
		Assert.False (Active ("Normal"));
	}

	[Fact]
	public void EffectHidesItselfWhenItsParticlesEnd ()
	{
		Program.Send ("Normal OnTriggerEnter Bolt");
		// Each frame adds 0.02 s at time scale 1: after 10 frames the clone has lived 0.2 s of its
		// particles' 1 s duration, and after 60 it has lived 1.2 s and is hidden.
		Program.Send ("frames 10");
		Assert.True (Active ("CodeEffect4(Clone)"));
		Program.Send ("frames 50");
		Assert.False (Active ("CodeEffect4(Clone)"));
	}

	[Fact]
	public void InterstitialAdShowsOnce ()
	{
		string printed = Printed ("Menu ShowAds", "Menu ShowAds");
		// Equal first and last positions mean the text appears at most once; the next line
		// requires it at least once.
		Assert.Equal (printed.IndexOf ("Ad shown"), printed.LastIndexOf ("Ad shown"));
		Assert.Contains ("Ad shown", printed);
	}

	[Fact]
	public void RewardedAdGivesStars ()
	{
		//AN INTERSTITIAL ASKED FOR BEFORE ANY AD WAS READY BLOCKS NOTHING
		Advertisement.ready = false;
		Program.Send ("Menu ShowAds");
		Advertisement.ready = true;
		// The reward adds ads_Point to a count that starts at 0, since Clear empties PlayerPrefs
		// before StarScript's Start reads it.
		Program.Send ("Menu ShowRewardedAd");
		Assert.Equal (PointsHolder.ads_Point, References.starScript.starCount);
		Assert.Equal (PointsHolder.ads_Point, PlayerPrefs.GetInt ("StarsAchived"));
		Assert.Equal (PointsHolder.ads_Point.ToString (), Program.Shows ("StarText"));
		Assert.Equal ("+" + PointsHolder.ads_Point, Program.Shows ("GiftText"));
		Assert.False (Active ("AdsButton"));
	}

	[Fact]
	public void MenuButtons ()
	{
		Program.Send ("Menu ButtonClicked");
		Assert.True (Get<ButtonClick> ("Menu").btn_Click.isPlaying);
		Program.Send ("Menu IngameSettingsClick");
		Assert.True (Active ("SettingsPanel"));
		Program.Send ("Menu IngameSettingsClick");
		Assert.False (Active ("SettingsPanel"));
		Program.Send ("Menu PauseGame");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (Active ("PausePanel"));
		string printed = Printed ("Menu ShowLeaderBoard", "Menu ShowAchivement");
		Assert.Contains ("Leaderboard shown", printed);
		Assert.Contains ("Achievements shown", printed);
	}

	//THE BRANCHES AND ERROR PATHS THE JOBS REST ON

	[Fact]
	public void IgnoredTagsChangeNothing ()
	{
		// "Boundary" names the scene's own boundary, so that object is passed; the other words
		// match no name, and each gets a new tagged shot.
		foreach (string tag in new [] { "Boundary", "Virus", "GreenCode", "Counter" }) {
			GameObject other = Program.Send ("Normal OnTriggerEnter " + tag);
			Assert.True (Active ("Normal") && other.activeSelf);
		}
		Assert.Equal (0, Get<Scores> ("GameController").enemyPoint);
	}

	[Fact]
	public void VirusTouchingPlayerHidesPlayer ()
	{
		// "Player" also names an existing object, so the scene's player is the collider.
		Program.Send ("Normal OnTriggerEnter Player");
		Assert.False (Active ("Player"));
	}

	[Fact]
	public void SkippedOrFailedRewardedAdGrantsNothing ()
	{
		foreach (ShowResult result in new [] { ShowResult.Skipped, ShowResult.Failed }) {
			// Rebuilding comes first, since Build resets Advertisement.result to Finished and the
			// star count to zero.
			Program.Build ();
			Advertisement.result = result;
			Assert.Contains ("Ad shown", Printed ("Menu ShowRewardedAd"));
			Assert.Equal (0, References.starScript.starCount);
			Assert.True (Active ("AdsButton"));
		}
	}

	[Fact]
	public void RewardedAdNotReadyIsNotShown ()
	{
		// Build sets ready back to true, so this lasts only for this test.
		Advertisement.ready = false;
		Assert.DoesNotContain ("Ad shown", Printed ("Menu ShowRewardedAd"));
		Assert.Equal (0, References.starScript.starCount);
	}
}
