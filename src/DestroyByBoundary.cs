/*
 * Deactivates any object whose collider leaves this trigger volume.
 */
using UnityEngine;

public class DestroyByBoundary : MonoBehaviour {

	void OnTriggerExit(Collider other)
	{
		other.gameObject.SetActive (false);
	}

}
