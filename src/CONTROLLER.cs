/*
 * Static fields shared game-wide: the server ad's link and banner addresses, ball count, type,
 * image-loaded flag, and its show and hide positions.
 */
using UnityEngine;

public static class CONTROLLER {
	public static string InGameFullAdLinkURL = string.Empty;
	public static string InGameFullAdBannerURL = string.Empty;
	public static int BallCountForAd;
	public static int ServerAdType;
	public static bool adImageDownloaded;
	public static Vector3 SHOWPOS = new Vector3(0, 0, 0);
	public static Vector3 HIDEPOS = new Vector3(0, 1000, 0);
}
