// Plays Unity's part: loads the scenes and passes on the clicks given as arguments.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Application.Quit only raises quitting, so this handler ends the process with exit code 0.
Application.quitting += () => Environment.Exit (0);
// Names the active scene MenuScene; each GameObject that Load creates joins it.
SceneManager.LoadScene ("MenuScene");
Host.Load ();
// Each argument is Type.Method; each click prints one status line.
foreach (string click in args)
	Console.WriteLine (Host.Click (click));

public static class Host {
	public static UIManager ui;
	public static ScoreManager score;

	public static void Load () {
		ui = new GameObject ().AddComponent<UIManager> ();
		ui.buttons = new [] { new GameObject { activeSelf = false }.AddComponent<Button> (), new GameObject { activeSelf = false }.AddComponent<Button> () };
		ui.LeftButton = new GameObject ();
		ui.RightButton = new GameObject ();
		ui.PauseButton = new GameObject ();
		ui.scoreText = new GameObject ();
		ui.hiScoreText = new GameObject ();
		ui.theDeathMenu = new GameObject { activeSelf = false };
		ui.theDeathMenu.AddComponent<DeathMenu> ();
		ui.theDeathMenu.AddComponent<DeathMenu2> ();
		score = new GameObject ().AddComponent<ScoreManager> ();
		new GameObject ().AddComponent<AdScript> ();
		new GameObject ().AddComponent<MenuButtonsManager> ();
		// Start is sent once all objects exist.
		foreach (GameObject g in SceneManager.GetActiveScene ().objects) g.SendMessage ("Start");
	}

	public static string Click (string click) {
		string[] part = click.Split ('.');
		Scene scene = SceneManager.GetActiveScene ();
		// Uses the first component whose type name matches the text before the dot, then calls its
		// public parameterless method named after the dot.
		Component script = scene.objects.SelectMany (g => g.components).FirstOrDefault (c => c.GetType ().Name == part[0]);
		script.GetType ().GetMethod (part[1]).Invoke (script, null);
		// One Update frame then runs on the scene the click happened in.
		foreach (GameObject g in scene.objects) g.SendMessage ("Update");
		// LoadScene leaves a new empty scene, so Load rebuilds the objects there and repoints ui
		// and score before the report.
		if (SceneManager.GetActiveScene () != scene) Load ();
		return $"{click}: {SceneManager.GetActiveScene ().name}, timeScale {Time.timeScale}, volume {AudioListener.volume}, score {score.scoreCount:0.00} rising {score.scoreIncreasing}; shown: pause menu {ui.buttons[0].gameObject.activeSelf}, Left/Right {ui.LeftButton.activeSelf}, Pause button {ui.PauseButton.activeSelf}, death menu {ui.theDeathMenu.activeSelf}";
	}
}
