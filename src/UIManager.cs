/*
 * Drives the in-game UI. On game over it stops score growth, shows the death menu and hides the
 * pause button and score texts. Pause toggles play between frozen and running by flipping time
 * scale and audio volume, and swaps the pause-menu buttons with the left and right controls. Other
 * handlers load scenes or quit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UIManager : MonoBehaviour {
	public Button[] buttons; 
	public GameObject LeftButton; 
	public GameObject RightButton; 
	private bool gameOver; 
	private string sceneName;
	public GameObject PauseButton;
	private ScoreManager theScoreManager;

	public GameObject theDeathMenu;
	public GameObject scoreText;
	public GameObject hiScoreText;

	void Start () {
		gameOver = false;
		sceneName = SceneManager.GetActiveScene().name;
		// Cached once here; gameOverActivated dereferences it, so a ScoreManager must exist at
		// Start.
		theScoreManager = FindObjectOfType<ScoreManager>();

	}
	
	// Update is called once per frame
	void Update () {
	}

	public void gameOverActivated()
	{
		gameOver = true;
		theScoreManager.scoreIncreasing = false;
		theDeathMenu.SetActive(true);
		PauseButton.SetActive (false);
		scoreText.SetActive(false);
		hiScoreText.SetActive(false);
	}


	public void Play () {
		Time.timeScale = 1f;
		AudioListener.volume = 1;
		SceneManager.LoadScene ("Easy");
	}

	public void Hard () {
		Time.timeScale = 1f;
		AudioListener.volume = 1;
		SceneManager.LoadScene ("Hard");
	}

	
	/// <summary>
	/// Only exact time scales of 1 or 0 are handled; any other value leaves everything unchanged.
	/// </summary>
	public void Pause () {

// Time.timeScale is either 1 or 0
			
        if (Time.timeScale == 1f)
			
        {
            Time.timeScale = 0f;
			AudioListener.volume = 0;
			
			// PAUSE FUNCTION CODE BLOCK
			foreach (Button button in buttons) 
			{
				button.gameObject.SetActive(true); // show the buttons
			}
				// The left and right controls stay hidden while paused; resuming shows them again.
				LeftButton.SetActive(false);
				RightButton.SetActive(false);
				
			}
			// Time.timeScale is either 1 or 0

			else if (Time.timeScale == 0f ) 
			
			{ 
				Time.timeScale = 1f;
				AudioListener.volume = 1;
				
				//RESUME FUNCTION CODE BLOCK
			foreach (Button button in buttons) 
			{
				button.gameObject.SetActive(false); //hide the buttons
			}
				LeftButton.SetActive(true);
				RightButton.SetActive(true);
		}

	}// pause method 

	/// <summary>
	/// Time scale is not reset here; the menu's Play and Hard handlers set it back to 1.
	/// </summary>
	public void MainMenu () {
		SceneManager.LoadScene ("MenuScene");
		
	}

	public void Quit () {
		Debug.Log ("Quit");
		Application.Quit ();
	}
}
