/*
 * Sets up the ad services on wake, shows one interstitial after six seconds and starts loading the
 * Menu scene asynchronously after eight, while Update copies the load progress into the slider.
 * The static ads flag is shared by all instances, so once any instance clears it, later Banner
 * calls skip the interstitial.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class adsShow : MonoBehaviour
{

	public Slider slider;
	private AsyncOperation asyncOp;

	public bool is_splash;
	public static bool ads=true;

	void Awake()
	{
		Heyzap.HeyzapAds.start("your app key", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
		AdsManager manager = AdsManager.SharedObject ();
		manager.admobBannerID = "your ad key";
		manager.admobIntertitialID = "your ad key";
		manager.UnityAdsId = "your ad key";
		manager.showBannerAtTop = false;
		manager.DisableTestMode();
		manager.DisableLogger ();
		manager.Initialize ();
		Invoke ("load_level", 8f);
		Invoke ("Banner", 6f);
	}
	


	void Update()
	{
	

		// asyncOp stays null until load_level fires at eight seconds, so the slider is untouched
		// before then.
		if (asyncOp != null && !asyncOp.isDone) 
		{
			slider.value = asyncOp.progress;
			print ("asyncOp.progress; " + asyncOp.progress);
		}
	}

	void load_level()
	{

			StartCoroutine ("LoadLevel");
	}


	IEnumerator LoadLevel () 
	{

			asyncOp = Application.LoadLevelAsync ("Menu");

			return null;
		
	}

	public void Banner()
	{
		

		
		// A nonzero saved adfree value suppresses the interstitial regardless of the flag.
		if (PlayerPrefs.GetInt("adfree", 0) == 0&&ads==true)
		{


			ads=false;
			AdsManager.SharedObject().ShowAdmobInterstitial();
			print ("inter");

		}


	}
}
