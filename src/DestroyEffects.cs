/*
 * At start, fills the shared Pooling instance for the effects that the Destroy scripts reuse: pool
 * size 5 per codeEffects prefab, 1 per Hcolectives prefab and 1 for GameOverExplosion.
 */
using UnityEngine;

public class DestroyEffects : MonoBehaviour {

	public GameObject[] codeEffects;
	public GameObject[] Hcolectives;
	public GameObject GameOverExplosion;

	// Use this for initialization
	void Start () 
	{
		for(int i = 0; i<codeEffects.Length;i++)
			Pooling.instance.CreatePool (codeEffects[i], 5);
		
		for(int i = 0; i<Hcolectives.Length;i++)
			Pooling.instance.CreatePool (Hcolectives[i], 1);

		Pooling.instance.CreatePool (GameOverExplosion, 1);
	}

}
