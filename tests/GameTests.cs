/*
 * Drives the game through Host and checks scene names, timeScale, volume, visibility flags and
 * console output. Each test gets a fresh instance whose constructor sends console output into
 * output, loads a Level scene and has Host build the objects in it. timeScale and volume are
 * static, so tests relying on them set them first.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests {
	StringWriter output = new ();

	public GameTests () {
		Console.SetOut (output);
		SceneManager.LoadScene ("Level");
		Host.Load ();
	}

	[Fact]
	public void AdScriptShowsBannerAtTop () {
		Host.Click ("DeathMenu.RestartGame");
		// The ads stub's LoadAd and Destroy print these lines, which must come back to back.
		Assert.Contains ("YOUR_AD_UNIT_ID SmartBanner Top\nBanner destroyed", output.ToString ());
	}

	[Theory]
	[InlineData ("MenuButtonsManager.Play", "Easy", 1, 1)]
	[InlineData ("MenuButtonsManager.Hard", "Hard", 1, 1)]
	[InlineData ("DeathMenu.RestartGame", "Easy", 1, 0)]
	[InlineData ("DeathMenu2.RestartGame", "Hard", 1, 0)]
	[InlineData ("DeathMenu.QuitToMainMenu", "MenuScene", 0, 0)]
	[InlineData ("DeathMenu2.QuitToMainMenu", "MenuScene", 0, 0)]
	[InlineData ("UIManager.MainMenu", "MenuScene", 0, 0)]
	public void ClickLoadsScene (string click, string scene, float timeScale, float volume) {
		Time.timeScale = AudioListener.volume = 0;
		Host.Click (click);
		Assert.Equal ((scene, timeScale, volume), (SceneManager.GetActiveScene ().name, Time.timeScale, AudioListener.volume));
	}

	[Fact]
	public void PauseToggles () {
		UIManager ui = Host.ui;
		(float, float, bool, bool, bool) State () => (Time.timeScale, AudioListener.volume, ui.buttons[0].gameObject.activeSelf, ui.LeftButton.activeSelf, ui.RightButton.activeSelf);
		Time.timeScale = 1;
		ui.Pause ();
		Assert.Equal ((0f, 0f, true, false, false), State ());
		ui.Pause ();
		Assert.Equal ((1f, 1f, false, true, true), State ());
		// A timeScale of neither 1 nor 0 is expected to stay, with the pause menu hidden and
		// volume and controls back.
		Time.timeScale = 0.5f;
		ui.Pause ();
		Assert.Equal ((0.5f, 1f, false, true, true), State ());
	}

	[Fact]
	public void GameOverStopsScore () {
		UIManager ui = Host.ui;
		Time.timeScale = 1;
		// At timeScale 1 one Update adds 5 × 1/60 ≈ 0.083 points.
		Host.score.gameObject.SendMessage ("Update");
		float scored = Host.score.scoreCount;
		Assert.True (scored > 0);
		// Click runs Update again, so an unchanged score shows scoring stopped.
		Host.Click ("UIManager.gameOverActivated");
		Assert.Equal ((scored, true, false, false, false), (Host.score.scoreCount, ui.theDeathMenu.activeSelf, ui.PauseButton.activeSelf, ui.scoreText.activeSelf, ui.hiScoreText.activeSelf));
	}

	[Fact]
	public void QuitLogsAndQuits () {
		int quits = 0;
		Application.quitting += () => quits++;
		Host.Click ("MenuButtonsManager.Quit");
		Assert.Equal ((1, true), (quits, output.ToString ().EndsWith ("Quit\n")));
	}
}
