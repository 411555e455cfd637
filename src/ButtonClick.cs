/*
 * Button handlers: a click sound, a settings panel toggle, and calls through to pause, leaderboard
 * and achievement screens.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonClick : MonoBehaviour {

	public bool onOff;
	public AudioSource btn_Click;
	public GameObject panel;
	public void ButtonClicked()
	{
		btn_Click.Play ();
	}

	public void IngameSettingsClick()
	{
		// Flips before checking, so the first click opens the panel and the second closes it.
		onOff = !onOff;
		if (onOff) {
			panel.SetActive (true);
		} else {
			panel.SetActive (false);
		}
	}

	public void PauseGame()
	{
		References.ShowMenuPause ();
	}

    public void ShowLeaderBoard()
    {
        GooglePlayService.GoogleServices_ShowLeaderBoard();
    }

    public void ShowAchivement()
    {
        GooglePlayService.GoogleServices_ShowAchivement();
    }
	
}
