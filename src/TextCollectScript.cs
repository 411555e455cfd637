/*
 * Other scripts raise a static flag and set collectedValues; the next Update writes that value
 * with a minus for either green-code flag, which wins over the rest, or else with a plus.
 */
using UnityEngine;
using UnityEngine.UI;

public class TextCollectScript : MonoBehaviour {

	public static bool isVirusNormal;
	public static bool isAddHealth;
	public static bool isSubgreens;
	public static bool isDoubleScore;
	public static bool isPassive;
	public static bool isPurpleBeam;
	public static bool isAddToGreens;
	public static bool isAddToGreensNormal;
	public static int collectedValues;
	public Text collectText;

	void Update ()
	{
		//BOLT HITS ON GREEN CODES TAKE POINTS AWAY
		if (isAddToGreens || isAddToGreensNormal)
			collectText.text = "-" + collectedValues;
		else if (isVirusNormal || isAddHealth || isSubgreens || isDoubleScore || isPassive || isPurpleBeam)
			collectText.text = "+" + collectedValues;

		// Clearing every flag shows each hit once; a frame with no flag raised leaves the text as
		// it was.
		isVirusNormal = false;
		isAddHealth = false;
		isSubgreens = false;
		isDoubleScore = false;
		isPassive = false;
		isPurpleBeam = false;
		isAddToGreens = false;
		isAddToGreensNormal = false;
	}
}
