/*
 * Shows and saves the score each frame, returns to the menu on touching tagged triggers (adding
 * 200 for the scoring tag), and keeps one interstitial ad loaded to show.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Truck : MonoBehaviour
{
	public Text DisplayScore;
	public static int puan=0;
	private InterstitialAd reklamObjesi;

	// Use this for initialization
	void Start ()
	{
		puan = PlayerPrefs.GetInt("puan");
		YeniReklamAl (null, null);
	}
	
	// Update is called once per frame
	void Update ()
	{
		DisplayScore.text = "$-"+puan;
		// Saved every frame so the menu's gates see the latest total; five scoring hits reach
		// 1000.
		PlayerPrefs.SetInt ("puan", puan);
	}

	void OnTriggerEnter(Collider col){
		switch (col.tag)
		{
		case "yer":
			Application.LoadLevel("menu");
			StartCoroutine (ReklamiGoster());
			break;

		case "puan":
			Application.LoadLevel("menu");
			puan +=200;
			StartCoroutine (ReklamiGoster());
			PlayerPrefs.SetInt ("puan", puan);
			break;
		}

	}
	private IEnumerator ReklamiGoster()
	{
		// Checks once per frame until the ad has loaded, then shows it.
		while (!reklamObjesi.IsLoaded())
		{
			yield return null;
		}
		reklamObjesi.Show();
	}
	public void YeniReklamAl (object sender, System.EventArgs args)
	{
		if (reklamObjesi != null)
		{
			reklamObjesi.Destroy();
		}
		reklamObjesi = new InterstitialAd("YOUR_AD_UNIT_ID");
		// Closing the ad reruns this method, destroying the old ad and loading a new one.
		reklamObjesi.OnAdClosed += YeniReklamAl;
		AdRequest reklamIstegi = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd(reklamIstegi);
	}
	void OnDestroy ()
	{
		reklamObjesi.Destroy();
	}
}
