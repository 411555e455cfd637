// Stand-in for the Unity engine's GameObject: its components, life cycle calls, tags and
// SendMessage, only as far as the scripts in src/ call them. Not the engine.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			SceneLoop.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		//SHOWING CALLS OnEnable; HIDING STOPS THE OBJECT'S COROUTINES
		public void SetActive (bool value)
		{
			if (active == value)
				return;
			active = value;
			if (active) {
				foreach (Component component in components.ToArray ())
					component.Call ("OnEnable", null);
			} else {
				// Hiding calls no OnDisable here, whereas Unity calls it on each enabled
				// behaviour.
				SceneLoop.routines.RemoveAll (entry => entry.owner.gameObject == this);
			}
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			Attach (component);
			return component;
		}

		void Attach (Component component)
		{
			component.gameObject = this;
			components.Add (component);
			// Awake runs even on an inactive object here; Unity delays it until the object is
			// first activated.
			component.Call ("Awake", null);
			if (active)
				component.Call ("OnEnable", null);
		}

		internal GameObject Copy ()
		{
			GameObject copy = new GameObject (name + "(Clone)");
			copy.tag = tag;
			copy.active = active;
			copy.transform.position = transform.position;
			copy.transform.rotation = transform.rotation;
			foreach (Component component in components)
				if (component != transform)
					copy.Attach (component.Copy ());
			return copy;
		}

		public T GetComponent<T> ()
		{
			return GetComponents<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}

		public T GetComponentInParent<T> ()
		{
			T found = GetComponent<T> ();
			if (found == null && transform.parent)
				return transform.parent.gameObject.GetComponentInParent<T> ();
			return found;
		}

		//ACTIVE OBJECTS ONLY
		public static GameObject FindWithTag (string tag)
		{
			// A tag that is not defined gives null here, whereas Unity throws.
			return SceneLoop.objects.Find (go => go.active && go.tag == tag);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return FindWithTag (tag);
		}

		//CALLS THE METHOD ON EACH OF THE OBJECT'S BEHAVIOURS THAT HAS IT
		public void SendMessage (string methodName, object value)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToArray ())
				received |= behaviour.Call (methodName, value);
			if (!received)
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}
	}
}
