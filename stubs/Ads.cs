// Plain stand-ins for the Heyzap SDK and the ads manager (not the ad services): no network, no ad is shown.
namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 1;
		public static void start(string key, int flags) { }
	}
}

public class AdsManager
{
	static AdsManager shared = new();
	public string admobBannerID, admobIntertitialID, UnityAdsId;
	public bool showBannerAtTop;
	// How many interstitials were asked for.
	public int interstitials;

	public static AdsManager SharedObject() => shared;
	public void DisableTestMode() { }
	public void DisableLogger() { }
	public void Initialize() { }
	public void ShowAdmobInterstitial() => interstitials++;
}
