// The start: plays the engine's part for the scripts in src/. It builds the scene they expect,
// delivers collisions, clicks and frames from typed commands, and prints what a player would see and hear.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Indexed like the sources Report collects: the AudioController's six sources in the order
	/// Build adds them, then the Menu's source as the seventh, so reordering either one breaks the
	/// names printed.
	/// </summary>
	static readonly string[] sounds = { "health", "sub green", "score", "passive", "add green", "green death", "click" };

	public static void Main ()
	{
		Build ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			if (line.Trim () == "")
				continue;
			Console.WriteLine ("> " + line);
			// The snapshot lets Report print only changes; objects made during the command are
			// missing here and count as active before, so only those left hidden get listed.
			Dictionary<GameObject, bool> before = SceneLoop.objects.ToDictionary (go => go, go => go.activeSelf);
			try {
				Send (line);
			} catch (Exception e) {
				// A failing command, such as one with a missing word or a bad frame count, is
				// printed by type and message, and Report still runs.
				Console.WriteLine (e.GetType ().Name + ": " + e.Message);
			}
			Report (before);
		}
	}

	//THE SCENE THE SCRIPTS EXPECT, AS THE EDITOR WOULD SET IT UP, THEN THE FIRST FRAME
	public static void Build ()
	{
		// Clear resets the loop, the clock, the prefs and the ads, but not the static fields in
		// src, such as Health.health, which carry from one Build to the next.
		SceneLoop.Clear ();
		GameObject gameManager = New ("GameManager", "GameManager");
		DestroyEffects effects = gameManager.AddComponent<DestroyEffects> ();
		effects.codeEffects = Enumerable.Range (0, 10).Select (i => Effect ("CodeEffect" + i)).ToArray ();
		effects.Hcolectives = new [] { Effect ("Hcolective0"), Effect ("Hcolective1") };
		effects.GameOverExplosion = Effect ("GameOverExplosion");
		gameManager.AddComponent<Pooling> ();

		GameObject audioController = New ("AudioController", "AudioController");
		for (int i = 0; i < 6; i++)
			audioController.AddComponent<AudioSource> ();
		audioController.AddComponent<AudioFX> ();

		New ("GameController", "GameController").AddComponent<Scores> ().scoreText = Label ("ScoreText");
		New ("PCPoint", "PCPoint").AddComponent<Health> ().healthText = Label ("HealthText");
		PlayerLogic player = Item ("Player", "Player").AddComponent<PlayerLogic> ();
		player.timerBar = New ("TimerBar").AddComponent<Image> ();
		// The bar starts empty; an Image's fill is 1 otherwise.
		player.timerBar.fillAmount = 0f;
		Text collectText = Label ("CollectText");
		collectText.gameObject.AddComponent<TextCollectScript> ().collectText = collectText;

		GameObject menu = New ("Menu");
		MenuScript menuScript = menu.AddComponent<MenuScript> ();
		menuScript.showAds = New ("AdsButton").AddComponent<Button> ();
		menuScript.giftText = Label ("GiftText");
		menuScript.starText = Label ("StarText");
		menuScript.pausePanel = Hidden ("PausePanel");
		menu.AddComponent<StarScript> ();
		ButtonClick buttonClick = menu.AddComponent<ButtonClick> ();
		// The click source sits on Menu, not on AudioController, which is why Report appends it
		// last.
		buttonClick.btn_Click = menu.AddComponent<AudioSource> ();
		buttonClick.panel = Hidden ("SettingsPanel");
		menu.AddComponent<AdsManager> ();

		Item ("Boundary", "Boundary").AddComponent<DestroyByBoundary> ();
		Virus ("Normal", 0).isNormal = true;
		Virus ("Passive", 0).isPassive = true;
		Virus ("Health", 0).isHealth = true;
		Virus ("SubGreens", 0).isSubGreens = true;
		Virus ("DoubleScore", 0).isDoubleScore = true;
		Virus ("GreenStop", 2).greenStop_H = true;
		Virus ("Lazer", 2).lazerBeam_H = true;
		Virus ("PurpleBeam", 2).isPurpleBeam = true;
		Item ("GreenAdd", "GreenCode").AddComponent<Destroy_GreenCode> ().isAddToGreenCode = true;
		Item ("GreenNormal", "GreenCode").AddComponent<Destroy_GreenCode> ().isNormal = true;
		// The first frame runs each behaviour's Start and Update before any command arrives.
		SceneLoop.Frame ();
	}

	//"frames N", OR "OBJECT MESSAGE [OTHER]" AS THE ENGINE'S PHYSICS OR UI WOULD SEND IT; GIVES BACK OTHER
	public static GameObject Send (string line)
	{
		// RemoveEmptyEntries lets extra spaces pass; blank lines never get here because Main skips
		// them.
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words [0] == "frames") {
			// "frames 3" runs three frames; zero or a negative count runs none, and a missing or
			// non-numeric count throws.
			for (int i = int.Parse (words [1]); i > 0; i--)
				SceneLoop.Frame ();
			return null;
		}
		GameObject target = Find (words [0]);
		if (!target) {
			Console.WriteLine ("No object named " + words [0] + " in the scene");
			return null;
		}
		// The third word picks an object by name or else makes a new collider tagged with it:
		// "Normal OnTriggerEnter Fire_Bolt" finds nothing named Fire_Bolt and makes "Fire_Bolt
		// shot", so each such command gets a fresh shot, while "Boundary OnTriggerExit Normal"
		// passes the scene's own Normal.
		GameObject other = words.Length > 2 ? Find (words [2]) ?? Item (words [2] + " shot", words [2]) : null;
		//AS THE SPAWNER'S POOL WOULD HAND IT OUT AGAIN
		target.SetActive (true);
		target.SendMessage (words [1], other ? other.GetComponent<Collider> () : null);
		return other;
	}

	public static GameObject Find (string name)
	{
		// Null when no object has the name, so Shows and Report throw on a missing label.
		return SceneLoop.objects.Find (go => go.name == name);
	}

	public static string Shows (string name)
	{
		return Find (name).GetComponent<Text> ().text;
	}

	static void Report (Dictionary<GameObject, bool> before)
	{
		Console.WriteLine ("score " + Shows ("ScoreText") + " | health " + Shows ("HealthText") + " | collect " + Shows ("CollectText")
			+ " | stars " + Shows ("StarText") + " | gift " + Shows ("GiftText") + " | timer bar " + Find ("TimerBar").GetComponent<Image> ().fillAmount.ToString ("0.00"));
		List<string> shown = new List<string> ();
		List<string> hidden = new List<string> ();
		foreach (GameObject go in SceneLoop.objects)
			if (go.activeSelf != before.GetValueOrDefault (go, true))
				(go.activeSelf ? shown : hidden).Add (go.name);
		// Stopping each source once it is reported keeps the next report to sounds started by the
		// next command.
		AudioSource[] sources = Find ("AudioController").GetComponents<AudioSource> ().Append (Find ("Menu").GetComponent<AudioSource> ()).ToArray ();
		List<string> heard = new List<string> ();
		for (int i = 0; i < sources.Length; i++)
			if (sources [i].isPlaying) {
				heard.Add (sounds [i]);
				sources [i].Stop ();
			}
		Print ("shown", shown);
		Print ("hidden", hidden);
		Print ("sounds", heard);
	}

	static void Print (string what, List<string> names)
	{
		if (names.Count > 0)
			Console.WriteLine (what + ": " + string.Join (", ", names));
	}

	static GameObject New (string name, string tag = "Untagged")
	{
		GameObject go = new GameObject (name);
		go.tag = tag;
		return go;
	}

	static GameObject Item (string name, string tag)
	{
		GameObject item = New (name, tag);
		// The collider lets Send pass the item as the other party of a message.
		item.AddComponent<Collider> ();
		return item;
	}

	static Destroy Virus (string name, int hits)
	{
		Destroy virus = Item (name, "Virus").AddComponent<Destroy> ();
		// Build gives 2 to GreenStop, Lazer and PurpleBeam and 0 to the other viruses.
		virus.h_COL_Health = hits;
		return virus;
	}

	static GameObject Effect (string name)
	{
		// Hidden, so copies made from it start hidden too until the pool shows one.
		GameObject effect = Hidden (name);
		effect.AddComponent<ParticleSystem> ();
		effect.AddComponent<DestroyByTime> ();
		return effect;
	}

	static GameObject Hidden (string name)
	{
		GameObject go = New (name);
		go.SetActive (false);
		return go;
	}

	static Text Label (string name)
	{
		return New (name).AddComponent<Text> ();
	}
}
