/*
 * Shows the score from EndSceneScore and the saved best, stores a new best in PlayerPrefs and
 * submits it to Google Play when connected.
 */
using UnityEngine;

public class StoredScores : MonoBehaviour {

	private const string LEADERBOARD_NAME = "HighScores";
	private const string LEADERBOARD_ID = "YOUR_LEADERBOARD_ID";

	public static int storedScore;
	public GUIText ScoreText;
	public GUIText HighText;
	public static int highScore;
	public GameObject popup;
	// Use this for initialization
	void Start () {
		storedScore = EndSceneScore.pointsStored;
		ScoreText.text = storedScore.ToString();
		// A missing "High" key reads as 0, so any positive first score becomes the best.
		if(storedScore > PlayerPrefs.GetInt("High")){
			PlayerPrefs.SetInt("High",storedScore);
			if(GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED){
				Singletone<GooglePlayManager>.instance.loadLeaderBoards();
				Singletone<GooglePlayManager>.instance.submitScore(LEADERBOARD_NAME, storedScore);
			}
		}
		highScore = PlayerPrefs.GetInt("High");
		HighText.text = highScore.ToString();
		Debug.Log(storedScore);
		// Lock goes 0, 1, 2: a score of 60 or more sets 1, the popup then shows once, and 2 stops
		// it showing again here.
		if(storedScore >= 60 && PlayerPrefs.GetInt("Lock") == 0){
			PlayerPrefs.SetInt("Lock",1);
		}
		if(PlayerPrefs.GetInt("Lock") == 1){
			popup.SetActive(true);
			PlayerPrefs.SetInt("Lock",2);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
