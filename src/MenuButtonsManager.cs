/*
 * Main-menu buttons reset time scale and audio volume, then load the "Easy" or "Hard" scene, or
 * quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuButtonsManager : MonoBehaviour {

	void Start () {
	}
	
	void Update () {
	}

	public void Play () {
		// Both values are global and can still be 0 if play was paused.
		Time.timeScale = 1f;
		AudioListener.volume = 1;
		SceneManager.LoadScene ("Easy");
	}

	public void Hard () {
		Time.timeScale = 1f;
		AudioListener.volume = 1;
		SceneManager.LoadScene ("Hard");
	}

	public void Quit () {
		Debug.Log ("Quit");
		Application.Quit ();
	}
}
