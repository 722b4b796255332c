/*
 * Death-menu buttons: restart the "Hard" scene at normal speed, quit, or load the main menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DeathMenu2 : MonoBehaviour {

	public void RestartGame ()
	{
		SceneManager.LoadScene ("Hard");
		// Time scale is global and persists across scene loads; pausing sets it to 0.
		Time.timeScale = 1f;
	}

	public void Quit ()
	{
		Debug.Log ("Quit");
		Application.Quit ();
	}

	public void QuitToMainMenu ()
	{
		SceneManager.LoadScene ("MenuScene");
	}
}
