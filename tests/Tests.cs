/*
 * xUnit tests that drive the game scripts through the engine and plugin stubs and check what they
 * leave behind. xUnit builds a new Tests object for each test, so the constructor resets the
 * static state that would otherwise carry over between tests: the stored prefs, the sign-in state,
 * the singleton's boards and the console writer. The EndScene helper stores points and then runs
 * Start, in the same order the host uses. Assertions read GUIText values, popup state, prefs,
 * board entries or the captured console text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	/// <summary>
	/// The singleton is static, so every test shares this object and its boards.
	/// </summary>
	GooglePlayManager play = Singletone<GooglePlayManager>.instance;
	StringWriter output = new StringWriter();

	public Tests () {
		// PlayerPrefs in the stub is one static dictionary, so bests from earlier tests would leak
		// in without this reset.
		foreach (string key in new[] { "High", "High5", "Lock" }) PlayerPrefs.SetInt(key, 0);
		GooglePlayConnection.state = GPConnectionState.STATE_DISCONNECTED;
		play.boards.Clear();
		// Stub output such as interstitial and leaderboard lines lands in output, where the tests
		// search it.
		Console.SetOut(output);
	}

	StoredScores EndScene (int points) {
		EndSceneScore.pointsStored = points;
		var scores = new StoredScores { ScoreText = new GUIText(), HighText = new GUIText(), popup = new GameObject() };
		scores.SendMessage("Start");
		return scores;
	}

	[Fact]
	public void EndSceneShowsScoreBestAndPopupOnce () {
		var first = EndScene(50);
		Assert.Equal(("50", "50", false), (first.ScoreText.text, first.HighText.text, first.popup.activeSelf));
		var best = EndScene(70);
		Assert.Equal(("70", true), (best.HighText.text, best.popup.activeSelf));
		var lower = EndScene(65);
		Assert.Equal(("65", "70", false), (lower.ScoreText.text, lower.HighText.text, lower.popup.activeSelf));
	}

	[Fact]
	public void NewBestReachesBoardOnlyWhileSignedIn () {
		EndScene(50);
		Assert.Empty(play.boards);
		GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
		EndScene(60);
		Assert.Equal(60, play.boards["HighScores"]);
	}

	[Fact]
	public void FivePlayerBestIsKeptApart () {
		EndScene(90);
		GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
		EndSceneScore5.pointsStored5 = 40;
		var scores5 = new StoredScores5 { ScoreText5 = new GUIText(), HighText5 = new GUIText() };
		scores5.SendMessage("Start");
		Assert.Equal(("40", "40"), (scores5.ScoreText5.text, scores5.HighText5.text));
		Assert.Equal(90, PlayerPrefs.GetInt("High"));
		Assert.Equal(40, play.boards["HighScores5PlayerGame"]);
	}

	[Fact]
	public void SetsFrameRate () {
		new setFPS().SendMessage("Start");
		Assert.Equal(60, Application.targetFrameRate);
	}

	[Fact]
	public void AdsShowOnSecondAndFourthLoad () {
		showChartboost.adCount = 0;
		string shown = "";
		for (int load = 1; load <= 8; load++) {
			output.GetStringBuilder().Clear();
			var ad = new showChartboost();
			ad.SendMessage("Start");
			ad.showAd();
			string log = output.ToString();
			shown += log.Contains("Heyzap") ? "H" : log.Contains("Chartboost") ? "C" : "-";
		}
		Assert.Equal("-H-C-H-C", shown);
	}

	[Fact]
	public void BackKeyClosesInterstitialElseQuits () {
		Application.quitRequested = false;
		Chartboost.CBBinding.showInterstitial(null);
		var ad = new showChartboost();
		Input.released = KeyCode.Escape;
		ad.SendMessage("Update");
		Assert.False(Application.quitRequested);
		ad.SendMessage("Update");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void LeaderboardButtonSubmitsKeptBests () {
		EndScene(70);
		PlayerPrefs.SetInt("High5", 30);
		GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
		var button = new showLeaderboard();
		button.SendMessage("Start");
		button.SendMessage("OnMouseDown");
		Assert.Contains("HighScores: 70", output.ToString());
		Assert.Contains("HighScores5PlayerGame: 30", output.ToString());
	}
}
