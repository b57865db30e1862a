/*
 * Console demo that builds the ad component by hand, starts the local ad server on port 8080,
 * loads and shows the ad, then taps one button and logs the ad's position before and after.
 */
using UnityEngine;

public class Program {
	public static CustomAdIntegrate LoadAd()
	{
		CustomAdIntegrate ad = new CustomAdIntegrate();
		ad.downloadBtn = new UIButton();
		ad.closeBufferBtn = new UIButton();
		ad.imgGO = new GameObject();
		ad.SendMessage("Awake");
		ad.SendMessage("Start");
		return ad;
	}
	static void Main(string[] args)
	{
		AdServer.Start(8080);
		LoadAd();
		CustomAdIntegrate ad = CustomAdIntegrate.instance;
		ad.RequestServerAd();
		ad.ShowMe();
		Debug.Log(ad.gameObject.transform.localPosition);
		(args.Length > 0 && args[0] == "download" ? ad.downloadBtn : ad.closeBufferBtn).Tap();
		Debug.Log(ad.gameObject.transform.localPosition);
	}
}
