/*
 * Plain state with no behaviour: other scripts change the bolt flags, the countdown and the timer
 * bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerLogic : MonoBehaviour {

	public bool isfire_Bolt;
	public bool isPurple_Beam;
	public float CountDown;
	public Image timerBar;
}
