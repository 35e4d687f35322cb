/*
 * Requests a smart banner advert pinned to the top of the screen when the object wakes, using the
 * Google Mobile Ads banner view with an empty request.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class anayname : MonoBehaviour {
	InterstitialAd interstitial;

	void Awake(){
		RequestBanner ();
	}
	void Update(){

		}
	  void RequestBanner()
	  {
	  	    string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		    // Create a smart banner at the top of the screen.
		    BannerView bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
    		// Create an empty ad request.
	    	AdRequest request = new AdRequest.Builder().Build();
		    // Load the banner with the request.
		    bannerView.LoadAd(request);
	  }

}
