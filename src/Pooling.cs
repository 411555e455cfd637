/*
 * Keeps one queue of hidden copies per prefab. CreatePool fills it; ReuseObject takes the front
 * copy, puts it straight back at the end, then moves and shows it. Copies therefore cycle in turn,
 * and a copy still in use is reused once the queue wraps round.
 */
using UnityEngine;
using System.Collections.Generic;

public class Pooling : MonoBehaviour {

	public static Pooling instance;
	Dictionary<GameObject, Queue<GameObject>> pools = new Dictionary<GameObject, Queue<GameObject>> ();

	void Awake ()
	{
		instance = this;
	}

	//MAKES SIZE HIDDEN COPIES OF THE PREFAB
	public void CreatePool (GameObject prefab, int size)
	{
		Queue<GameObject> pool = new Queue<GameObject> ();
		for (int i = 0; i < size; i++) {
			GameObject newObject = Instantiate (prefab);
			newObject.SetActive (false);
			pool.Enqueue (newObject);
		}
		pools [prefab] = pool;
	}

	//TAKES THE PREFAB'S COPIES IN TURN, PLACES ONE AND SHOWS IT
	public void ReuseObject (GameObject prefab, Vector3 position, Quaternion rotation)
	{
		// A prefab that never went through CreatePool throws KeyNotFoundException here.
		Queue<GameObject> pool = pools [prefab];
		GameObject objectToReuse = pool.Dequeue ();
		pool.Enqueue (objectToReuse);
		objectToReuse.transform.position = position;
		objectToReuse.transform.rotation = rotation;
		objectToReuse.SetActive (true);
	}
}
