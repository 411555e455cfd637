/*
 * Registers itself in References during Awake; PointGifting writes the ad reward to its label, and
 * StarAcheived writes References.starScript's count, so StarScript must have woken first.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuScript : MonoBehaviour {

	public Button showAds;
	public Text giftText;
	public Text starText;
	public GameObject pausePanel;

	void Awake ()
	{
		References.menuScript = this;
	}

	//STARS GIVEN BY THE REWARDED AD
	public void PointGifting ()
	{
		giftText.text = "+" + PointsHolder.ads_Point;
	}

	public void StarAcheived ()
	{
		starText.text = References.starScript.starCount.ToString ();
	}
}
