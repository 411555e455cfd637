using UnityEngine;

public class References : MonoBehaviour {

	public static StarScript starScript;
	public static MenuScript menuScript;

	//PAUSES THE GAME AND SHOWS THE MENU'S PAUSE PANEL
	public static void ShowMenuPause ()
	{
		Time.timeScale = 0;
		menuScript.pausePanel.SetActive (true);
	}
}
