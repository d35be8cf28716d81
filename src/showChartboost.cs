/*
 * Counts starts of this component in a static counter; showAd shows a HZInterstitialAd
 * interstitial at count 2 and a Chartboost one at 4, then resets the count, while pause,
 * back-button and disable events are passed to Chartboost.
 */
using UnityEngine;

public class showChartboost : MonoBehaviour {
	
	public static int adCount;
	
	void Start ()
	{
		adCount += 1;
		Chartboost.CBBinding.init( "YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE" );
	}
	
	public void showAd(){
	
		Debug.Log("Show Ad");
		if(adCount == 2){
			HZInterstitialAd.show("default");
		}
		if(adCount == 4){
			Chartboost.CBBinding.showInterstitial(null);
			adCount = 0;
		}
	}
	
	public void Update ()
	{
		if (Input.GetKeyUp( KeyCode.Escape ))
		{
			if (Chartboost.CBBinding.onBackPressed())
				return;
			else
				Application.Quit();
		}
	}
	
	
	// lifecycle hooks for you to stick the proper Chartboost posting calls in
	void OnApplicationPause( bool paused )
	{
		Chartboost.CBBinding.pause( paused );
	}
	
	
	void OnDisable ()
	{
		Chartboost.CBBinding.destroy();
	}
}
