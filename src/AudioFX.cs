using UnityEngine;

/// <summary>
/// Indexes map to AudioSource components on this object in Inspector order: 0 health, 1 sub green,
/// 2 score, 3 passive, 4 add green, 5 green death.
/// </summary>
public class AudioFX : MonoBehaviour {

	public AudioSource[] fxSounds;
	// Use this for initialization
	void Start () 
	{
		// Replaces any Inspector-assigned array, so the object needs at least six AudioSources or
		// the play calls throw.
		fxSounds=GetComponents<AudioSource> ();
	}

	//ADD HEALTH
	public void Health_SOUND()
	{
		fxSounds [0].Play ();
	}

	//SUB GREEN
	public void SubGreen_SOUND()
	{
		fxSounds [1].Play ();
	}
	//ADD SCORE
	public void AddToScore_SOUND()
	{
		fxSounds [2].Play ();
	}
		
	//PASSIVE COLLECTABLE
	public void Pasive_SOUND()
	{
		fxSounds [3].Play ();
	}
	//ADD TO GREENS
	public void AddToGreen_SOUND()
	{
		fxSounds [4].Play ();
	}
	//GREEN DEATH SOUND
	public void GreenCodeDeath_SOUND()
	{
		fxSounds [5].Play ();
	}

}
