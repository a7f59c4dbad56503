// Stand-in for the ad service: shows no ad.
public class AdsManager
{
    public static AdsManager instance = new();
    public int interstitialsShown;
    public void ShowAdmobInterstitial() => interstitialsShown++;
}
