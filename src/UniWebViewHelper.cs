/*
 * Reports the screen size, a fixed scale of 1, and Android asset URLs for paths, for the
 * UniWebView plugin.
 */
using UnityEngine;

/// <summary>
/// UniWebView插件的辅助工具类
/// </summary>
public class UniWebViewHelper
{
	public static int screenHeight
    {
		get { return Screen.height; }
    }
	
    public static int screenWidth
    {
		get { return Screen.width; }
    }
	
	public static int screenScale
    {
		get { return 1; }
    }
	
	public static string streamingAssetURLForPath(string path)
    {
		return "file:///android_asset/" + path;
	}
}
