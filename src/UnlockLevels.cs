/*
 * Shows an AdMob interstitial unless the stored ShowAds preference is 1; an unset preference
 * counts as 0, so the ad shows.
 */
using UnityEngine;

public class UnlockLevels : MonoBehaviour {
	public int LevelsUnlocked;


	public void Consoli1(int ad)
	{
		if(PlayerPrefs.GetInt("ShowAds", 0) !=1)
		{
			AdsManager.instance.ShowAdmobInterstitial();
		}
	}
}
