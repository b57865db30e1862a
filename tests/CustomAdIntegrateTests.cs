/*
 * xUnit tests drive the ad component built by Program.LoadAd against a local server that serves
 * files from stubs/ads, and capture console output to check loading, showing, downloading and
 * closing.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CustomAdIntegrateTests {
	/// <summary>
	/// A static constructor runs once for the class, so the listener on port 8081 starts only once,
	/// however many tests run.
	/// </summary>
	static CustomAdIntegrateTests() { AdServer.Start(8081); }
	StringWriter console = new StringWriter();

	CustomAdIntegrate ShownAd()
	{
		// Debug.Log and OpenURL write to the console in the stubs, so this sends their text to
		// this test's own writer for the assertions.
		Console.SetOut(console);
		CustomAdIntegrate ad = Program.LoadAd();
		ad.RequestServerAd();
		ad.ShowMe();
		return ad;
	}

	[Fact]
	public void RequestServerAdLoadsTheAdAndShowMeShowsIt()
	{
		CustomAdIntegrate ad = ShownAd();
		Assert.Equal(6, CONTROLLER.BallCountForAd);
		Assert.Equal(File.ReadAllBytes("stubs/ads/banner.png"), ad.imgGO.renderer.material.mainTexture.bytes);
		Assert.Equal(0.5f, ad.gameObject.transform.localPosition.z);
	}

	[Fact]
	public void DownloadOpensTheLinkAndHidesTheAd()
	{
		CustomAdIntegrate ad = ShownAd();
		ad.downloadBtn.Tap();
		Assert.Contains("OpenURL http://ads.example/game", console.ToString());
		Assert.Equal(CONTROLLER.HIDEPOS, ad.gameObject.transform.localPosition);
	}

	[Fact]
	public void CloseHidesTheAdAndAsksForTheNext()
	{
		CustomAdIntegrate ad = ShownAd();
		Texture2D banner = ad.imgGO.renderer.material.mainTexture;
		ad.closeBufferBtn.Tap();
		Assert.DoesNotContain("OpenURL", console.ToString());
		// Split returns one more piece than there are matches, so 3 means "XML Content" was logged
		// twice: once for the first request and once after closing.
		Assert.Equal(3, console.ToString().Split("XML Content").Length);
		Assert.Equal(CONTROLLER.HIDEPOS, ad.gameObject.transform.localPosition);
		Assert.Same(banner, ad.imgGO.renderer.material.mainTexture);
	}
}
