using UnityEngine;

public class StarScript : MonoBehaviour {

	public int starCount;

	void Awake ()
	{
		References.starScript = this;
	}

	//SAVED STARS, SO A REWARD ADDS TO THEM
	void Start ()
	{
		starCount = PlayerPrefs.GetInt ("StarsAchived");
	}
}
