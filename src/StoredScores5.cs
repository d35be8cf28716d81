/*
 * Shows the score from EndSceneScore5 and the best kept under "High5", saving a new best and
 * submitting it to the HighScores5PlayerGame leaderboard when Google Play is connected.
 */
using UnityEngine;

public class StoredScores5 : MonoBehaviour {
	
	private const string LEADERBOARD_NAME5 = "HighScores5PlayerGame";
	private const string LEADERBOARD_ID5 = "YOUR_LEADERBOARD_ID_5";
	
	public static int storedScore5;
	public GUIText ScoreText5;
	public GUIText HighText5;
	public static int highScore5;
	// Use this for initialization
	void Start () {
		storedScore5 = EndSceneScore5.pointsStored5;
		ScoreText5.text = storedScore5.ToString();
		// The best is only written when beaten, so an equal score leaves PlayerPrefs and the
		// leaderboard untouched.
		if(storedScore5 > PlayerPrefs.GetInt("High5")){
			PlayerPrefs.SetInt("High5",storedScore5);
			if(GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED){
				Singletone<GooglePlayManager>.instance.loadLeaderBoards();
				Singletone<GooglePlayManager>.instance.submitScore(LEADERBOARD_NAME5, storedScore5);
			}
		}
		highScore5 = PlayerPrefs.GetInt("High5");
		HighText5.text = highScore5.ToString();
		Debug.Log(storedScore5);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
