// The stand-in's own engine loop, not a Unity API: the scene's objects, its coroutines and frames.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Advertisements;

namespace UnityEngine.SceneManagement
{
	public static class SceneLoop
	{
		public static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> routines = new List<(MonoBehaviour, IEnumerator)> ();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();

		//AN EMPTY SCENE ON A FRESH ENGINE: CLOCK, SAVED PREFS AND AD SERVICE AT THEIR START
		public static void Clear ()
		{
			objects.Clear ();
			routines.Clear ();
			started.Clear ();
			Time.time = 0f;
			Time.timeScale = 1f;
			PlayerPrefs.DeleteAll ();
			Advertisement.isShowing = false;
			Advertisement.ready = true;
			Advertisement.result = ShowResult.Finished;
		}

		//ONE FRAME: START ONCE FOR EACH ACTIVE BEHAVIOUR, UPDATE, THEN ONE STEP OF EACH COROUTINE
		public static void Frame ()
		{
			Time.time += 0.02f * Time.timeScale;
			foreach (MonoBehaviour behaviour in Behaviours ())
				if (started.Add (behaviour))
					behaviour.Call ("Start", null);
			foreach (MonoBehaviour behaviour in Behaviours ())
				behaviour.Call ("Update", null);
			foreach (var entry in routines.ToArray ())
				if (routines.Contains (entry) && !entry.routine.MoveNext ())
					routines.Remove (entry);
		}

		static MonoBehaviour[] Behaviours ()
		{
			return objects.Where (go => go.activeSelf).SelectMany (go => go.components.OfType<MonoBehaviour> ()).ToArray ();
		}
	}
}
