/*
 * On a click or tap of its object, submits both saved best scores to their Google Play
 * leaderboards and opens the leaderboard screen.
 */
using UnityEngine;

public class showLeaderboard : MonoBehaviour {
	
	private const string LEADERBOARD_NAME = "HighScores";
	private const string LEADERBOARD_ID = "YOUR_LEADERBOARD_ID";
	private const string LEADERBOARD_NAME5 = "HighScores5PlayerGame";
	private const string LEADERBOARD_ID5 = "YOUR_LEADERBOARD_ID_5";
	
	public int highScorePts;
	public int highScorePts5;
	// Use this for initialization
	void Start () {
		// Read once at Start, so a best saved later in the same scene isn't submitted; missing
		// keys give 0.
		highScorePts = PlayerPrefs.GetInt("High");
		highScorePts5 = PlayerPrefs.GetInt("High5");
	}
	
	void OnMouseDown(){
		Debug.Log("Show Leaderboard");
			Singletone<GooglePlayManager>.instance.loadLeaderBoards();
		 	Singletone<GooglePlayManager>.instance.submitScore(LEADERBOARD_NAME, highScorePts);
			Singletone<GooglePlayManager>.instance.submitScore(LEADERBOARD_NAME5, highScorePts5);
		    Singletone<GooglePlayManager>.instance.showLeaderBoardsUI( );
	}
}
