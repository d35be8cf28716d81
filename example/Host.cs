// The example host: it does the engine's part, loading the end scene and calling the scripts' messages.
using System;
using UnityEngine;

/// <summary>
/// Each command-line argument is handled in order as one engine event, so an argument only affects
/// the ones after it. An argument that is not one of the words and does not parse as an integer
/// makes int.Parse throw, which ends the run.
/// </summary>
static class Host {
	/// <summary>
	/// Holds the ad script of the latest end scene. It stays null until the first score argument,
	/// which is why "pause" and "escape" use ?. on it.
	/// </summary>
	static showChartboost chartboost;

	static void Main (string[] args) {
		new setFPS().SendMessage("Start");
		Console.WriteLine("Frame rate: " + Application.targetFrameRate);
		foreach (string arg in args) {
			if (arg == "signin") {
				// This only flips the state that the leaderboard stub checks before it accepts a
				// score, so scores handled earlier in the run are not submitted.
				GooglePlayConnection.state = GPConnectionState.STATE_CONNECTED;
			} else if (arg == "leaderboard") {
				var button = new showLeaderboard();
				button.SendMessage("Start");
				button.SendMessage("OnMouseDown");
			} else if (arg == "pause") {
				chartboost?.SendMessage("OnApplicationPause", true);
				chartboost?.SendMessage("OnApplicationPause", false);
			} else if (arg == "escape") {
				// Escape is set for just this one Update call, standing in for a single frame.
				// Putting it back to None keeps later Update calls from seeing the key again.
				Input.released = KeyCode.Escape;
				chartboost?.SendMessage("Update");
				Input.released = KeyCode.None;
				// A quit ends the run, so any remaining arguments are skipped.
				if (Application.quitRequested) {
					Console.WriteLine("Quit");
					return;
				}
			} else if (arg.StartsWith("5:")) {
				// For "5:80", Substring(2) drops the "5:" prefix and stores 80 before the scene
				// loads.
				EndSceneScore5.pointsStored5 = int.Parse(arg.Substring(2));
				var scores5 = new StoredScores5 { ScoreText5 = new GUIText(), HighText5 = new GUIText() };
				LoadEndScene(scores5);
				Console.WriteLine("Five players: score " + scores5.ScoreText5.text + ", best " + scores5.HighText5.text);
				// chartboost cannot be null here, because LoadEndScene has just set it.
				chartboost.showAd();
			} else {
				EndSceneScore.pointsStored = int.Parse(arg);
				var scores = new StoredScores { ScoreText = new GUIText(), HighText = new GUIText(), popup = new GameObject() };
				LoadEndScene(scores);
				Console.WriteLine("Score " + scores.ScoreText.text + ", best " + scores.HighText.text + ", popup shown: " + scores.popup.activeSelf);
				chartboost.showAd();
			}
		}
	}

	/// <summary>
	/// Imitates a scene switch: the old ad script gets OnDisable, a new one gets Start, and then
	/// the score script's Start reads the points stored before this call.
	/// </summary>
	static void LoadEndScene (MonoBehaviour scores) {
		chartboost?.SendMessage("OnDisable");
		chartboost = new showChartboost();
		chartboost.SendMessage("Start");
		scores.SendMessage("Start");
	}
}
