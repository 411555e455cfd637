/*
 * Health lives in a static field; ADD_HEALTH only writes it to the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class Health : MonoBehaviour {

	public static int health;
	public Text healthText;

	//SHOWS THE HEALTH
	public void ADD_HEALTH ()
	{
		healthText.text = health.ToString ();
	}
}
