/*
 * Holds the points in enemyPoint; ADD_POINT only writes them to the score label.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scores : MonoBehaviour {

	public int enemyPoint;
	public Text scoreText;

	//SHOWS THE POINTS
	public void ADD_POINT ()
	{
		scoreText.text = enemyPoint.ToString ();
	}
}
