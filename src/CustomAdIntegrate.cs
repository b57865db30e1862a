using UnityEngine;
using System.Collections;
using System.Xml;

public class CustomAdIntegrate : MonoBehaviour {
	
	public static CustomAdIntegrate instance;
	
	public UIButton downloadBtn;
	public UIButton closeBufferBtn;
	
	private bool imageLoaded;
	private Texture2D bannerTexture;
	
	public GameObject imgGO;
	
	// Use this for initialization
	void Awake () {
		instance = this;
		DontDestroyOnLoad (this);
		
		Debug.Log ("Awake called");
	}
	void Start(){
		closeBufferBtn.Data=0;
		closeBufferBtn.SetValueChangedDelegate(closeTheBanner);
		
		downloadBtn.Data=1;
		downloadBtn.SetValueChangedDelegate(closeTheBanner);
		
		
	}
	void closeTheBanner(IUIObject Control)
	{
		UIButton sender = Control as UIButton;
		
		if (sender != null)
		{
			if(sender.Data.Equals(0))
			{
			}
			else if(sender.Data.Equals(1))
			{
				if(CONTROLLER.InGameFullAdLinkURL!=string.Empty)
					Application.OpenURL (CONTROLLER.InGameFullAdLinkURL);
				
			}
			
			HideMe();
		}
	}
	public void RequestServerAd()
	{
		 StartCoroutine(LoadAD());
	}
	
	
	
	 IEnumerator LoadAD ()
	{
		string siteURL ="http://ads.example/streetcricket/unity/unitytophp.php";
		
		WWWForm form = new WWWForm();
		
		
		form.AddField("action","ingamecustomfullad");
		#if UNITY_ANDROID
		form.AddField("device","android");
		#else
		form.AddField("device","ios");
		#endif

		
		WWW www = new WWW(siteURL,form);	
		
		
		yield return www;
		
		if(www.error==null) {
			string xmlContent = www.text;
			XmlDocument xmlDoc = new XmlDocument();
			
			
			
			Debug.Log("XML Content : "+xmlContent);
			xmlDoc.LoadXml(xmlContent);
			
			XmlNode customAdNode =		xmlDoc.SelectSingleNode("ingamecustomfullad");
			
			int status=int.Parse(customAdNode.SelectSingleNode("status").InnerText);
			
			if(status==1)
			{
				CONTROLLER.BallCountForAd = int.Parse(customAdNode.SelectSingleNode("ballcount").InnerText);
				
				XmlNode bannerNode =customAdNode.SelectSingleNode("adbanner");
				
				 CONTROLLER.ServerAdType = int.Parse(
				    bannerNode.Attributes["adtype"].Value
				 	);
				Debug.Log("Server aD Type");
				Debug.Log(CONTROLLER.ServerAdType);

				if(CONTROLLER.ServerAdType==1)
				{
					CONTROLLER.InGameFullAdLinkURL =
						bannerNode.SelectSingleNode("imglink").InnerText;
					
					CONTROLLER.InGameFullAdBannerURL =
						bannerNode.SelectSingleNode("imgurl").InnerText;
				
				}
				
			}
		}
		else
		{
			Debug.Log("Ad Loading Error: ");
		}
		
		www.Dispose();
		www=null;
		
		StartCoroutine(LoadFullAdBanner());
		Debug.Log("Loading finished"); 
	}
	
	public IEnumerator LoadFullAdBanner ()
	{
		
		if(bannerTexture==null)
			bannerTexture = new Texture2D(4, 4, TextureFormat.ARGB32, false);
		if(CONTROLLER.InGameFullAdBannerURL!=string.Empty)
		{
			WWW www = new WWW(CONTROLLER.InGameFullAdBannerURL);
			
			yield return www;
			if (www.isDone)
			{
				if(www.error == null || www.error == string.Empty )
				{
					www.LoadImageIntoTexture(bannerTexture);
					if(imgGO!=null)
					{
						imageLoaded=true;
						CONTROLLER.adImageDownloaded=true;	
						imgGO.renderer.material.mainTexture =bannerTexture;
					}
				}
			}
		}
	}	
	
	
	public void ShowMe()
	{
		if(imageLoaded)
		{
			gameObject.transform.localPosition = new Vector3(CONTROLLER.SHOWPOS.x, CONTROLLER.SHOWPOS.y, 0.5f);
		}
	}
	
	public void HideMe()
	{
		imageLoaded=false;
		CONTROLLER.adImageDownloaded=false;	
		gameObject.transform.localPosition = CONTROLLER.HIDEPOS;

		StartCoroutine(LoadAD());
	}
}
