/*
 * At start this loads and shows a StartApp ad and adds an automatic banner at the bottom. On
 * Escape release, it passes the back press to the wrapper and quits the app only when the wrapper
 * returns false.
 */
using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour {

	void Start () 
	{
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.addBanner(
			StartApp.StartAppWrapper.BannerType.AUTOMATIC,
			StartApp.StartAppWrapper.BannerPosition.BOTTOM
			);
	}

	void Update () 
	{
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			if (!StartApp.StartAppWrapper.onBackPressed(gameObject.name))
			{
				exit();
			}
		}
	}

	void exit()
	{
		Application.Quit();
	}
}
