using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Loads a bottom banner and an interstitial once per level load. soundScript asks for the
/// interstitial on pause and when a level ends, so it shows only while it is loaded.
/// </summary>
public class ShowAds : MonoBehaviour {

	public string bannerId;
	public string interstitialId;
	private BannerView banner;
	private InterstitialAd interstitial;

	void Awake () {
		AdRequest request = new AdRequest.Builder().Build();
		banner = new BannerView(bannerId, AdSize.Banner, AdPosition.Bottom);
		banner.LoadAd(request);
		interstitial = new InterstitialAd(interstitialId);
		interstitial.LoadAd(request);
	}

	public void ShowBanner () {
		banner.Show();
	}

	public void ShowInterstitial () {
		if (interstitial.IsLoaded())
			interstitial.Show();
	}
}
