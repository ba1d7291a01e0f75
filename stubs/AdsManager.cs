// Stand-in for the ad service (no ad network here): Instance always answers, and each Show... call
// prints which ad was asked for; no ad is shown.
using UnityEngine;

public class AdsManager
{
	static readonly AdsManager instance = new AdsManager();

	public static AdsManager Instance
	{
		get { return instance; }
	}

	public void ShowInterstitial()
	{
		Asked("ShowInterstitial");
	}

	public void ShowStartappSplash()
	{
		Asked("ShowStartappSplash");
	}

	public void ShowUnityAdmobStartapp()
	{
		Asked("ShowUnityAdmobStartapp");
	}

	public void ShowHeyzappAmobunityStartapp()
	{
		Asked("ShowHeyzappAmobunityStartapp");
	}

	// Runs every frame, so it prints nothing.
	public void HideBanner()
	{
	}

	void Asked(string ad)
	{
		Debug.Log("AdsManager: " + ad + " asked for, no ad shown");
	}
}
