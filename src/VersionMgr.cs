/*
 * Reports client, resource and bundle versions, reading built-in values once from the JSON text
 * asset named ver. Stored resource and bundle versions in PlayerPrefs win over the built-in ones
 * when they are higher. Each getter calls CheckInit first so that the lazy load has happened.
 */
using System.Collections;
using UnityEngine;

public class VersionMgr : Singleton<VersionMgr>
{
	public string clientStr;

	private int clientInt = -1;

	private string resStr;

	private int resInt = 1;

	private int bundleInt;

	public bool IsResouceExtracted()
	{
		CheckInit();
		int @int = PlayerPrefs.GetInt("resInt", -1);
		// This returns true only when the stored resInt reaches the built-in one, and a missing
		// key counts as -1.
		return @int >= resInt;
	}

	public int GetClientVerInt()
	{
		CheckInit();
		return clientInt;
	}

	public string GetClientVerStr()
	{
		CheckInit();
		return clientStr;
	}

	public int GetResVerInt()
	{
		CheckInit();
		int @int = PlayerPrefs.GetInt("resInt");
		return Mathf.Max(resInt, @int);
	}

	public void SetResVerInt(int newVersion)
	{
		PlayerPrefs.SetInt("resInt", newVersion);
		PlayerPrefs.Save();
	}

	public int GetBundleVerInt()
	{
		CheckInit();
		int @int = PlayerPrefs.GetInt("bundleInt");
		return Mathf.Max(bundleInt, @int);
	}

	public void SaveBundleVer(int newVersion)
	{
		PlayerPrefs.SetInt("bundleInt", newVersion);
		PlayerPrefs.Save();
	}

	private void CheckInit()
	{
		// clientInt starts at -1, so the asset is parsed again on every call if it yields no
		// clientInt.
		if (clientInt > -1)
		{
			return;
		}
		TextAsset textAsset = Resources.Load("ver") as TextAsset;
		Hashtable hashtable = MiniJSON.jsonDecode(textAsset.text) as Hashtable;
		clientInt = ParseHelp.TryGetInt(hashtable, "clientInt", -1);
		clientStr = ParseHelp.TryGetString(hashtable, "clientStr", string.Empty);
		resInt = ParseHelp.TryGetInt(hashtable, "resInt", -1);
		resStr = ParseHelp.TryGetString(hashtable, "resStr", string.Empty);
		bundleInt = ParseHelp.TryGetInt(hashtable, "bundleInt", -1);
	}
}
