using UnityEngine;
using System.Collections;

public class DestroyByTime : MonoBehaviour {
	ParticleSystem ps;
	// Use this for initialization
	void OnEnable () 
	{
		//remembered the system.particle particles has a 1 second default loop of false
		//I had to use this code to access the particles for each green explosion for them to be deactivated after the particle finishes running
		ps = GetComponentInParent<ParticleSystem> ();

		// Waits each frame until the particle system has stopped, then hides the effect so the
		// pool can reuse it.
		StartCoroutine (DeactivateGreenExplosion ());
	}
	IEnumerator DeactivateGreenExplosion()
	{
		// If no ParticleSystem is found the loop ends at once and the object is hidden straight
		// away.
		while (ps)
		{
			if(!ps.IsAlive())
			{
				break;
			}
			yield return null;
		}
		gameObject.SetActive (false);
	}
}	
