// Stand-in for the Unity engine: Object, Component, MonoBehaviour and Transform, only as far as the
// scripts in src/ call them. Not the engine; SceneLoop plays its frames.
using System.Collections;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		//THE ENGINE'S if (obj) TEST
		public static implicit operator bool (Object obj)
		{
			return !ReferenceEquals (obj, null);
		}

		//A COPY OF THE OBJECT WITH COPIES OF ITS COMPONENTS
		public static GameObject Instantiate (GameObject original)
		{
			return original.Copy ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } }

		public T[] GetComponents<T> ()
		{
			return gameObject.GetComponents<T> ();
		}

		public T GetComponentInParent<T> ()
		{
			return gameObject.GetComponentInParent<T> ();
		}

		//CALLS THE NAMED METHOD, PRIVATE ONES TOO, AS THE ENGINE DOES; FALSE WHEN THERE IS NONE
		internal bool Call (string method, object value)
		{
			MethodInfo info = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info == null)
				return false;
			info.Invoke (this, BindingFlags.DoNotWrapExceptions, null, info.GetParameters ().Length == 0 ? null : new object[] { value }, null);
			return true;
		}

		internal Component Copy ()
		{
			return (Component)MemberwiseClone ();
		}
	}

	public class MonoBehaviour : Component
	{
		//THE FIRST STEP RUNS NOW, THE NEXT ONES ONE A FRAME
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				SceneLoop.routines.Add ((this, routine));
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;
	}
}
