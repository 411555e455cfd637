// Stand-in for the Unity engine's small types, only as far as the scripts in src/ call them. Not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header)
		{
		}
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
		}

		public void Stop ()
		{
			isPlaying = false;
		}
	}

	//ALIVE FOR ITS DURATION AFTER ITS OBJECT IS ENABLED
	public class ParticleSystem : Component
	{
		public float duration = 1f;
		float startTime;

		void OnEnable ()
		{
			startTime = Time.time;
		}

		public bool IsAlive ()
		{
			return Time.time - startTime < duration;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.WriteLine ("Error: " + message);
		}
	}

	//IN MEMORY ONLY
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			return ints.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float timeScale = 1f;
	}
}
