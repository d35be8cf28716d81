using UnityEngine;

public class setFPS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Global setting that stays in force after this object is destroyed.
		Application.targetFrameRate = 60;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
