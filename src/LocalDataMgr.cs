/*
 * Wraps PlayerPrefs so each key is scoped to the current account. It does this by prefixing the
 * key with GameDataMgr's globalId: with globalId 42, the key "guide_gather" becomes
 * "42_guide_gather". The prefix is read on every call, so reads and writes follow whichever
 * account is current. Missing keys return PlayerPrefs defaults: 0, 0.0 or an empty string.
 */
using UnityEngine;
using UnityEngine.Networking;
using Plugins.Scripts;
using Script.Services;

public class LocalDataMgr : Singleton<LocalDataMgr>
{
    private string GetAccountLocalDataKey(string strKey)
    {
        return string.Format("{0}_{1}", Singleton<GameDataMgr>.Instance.globalId, strKey);
    }

    public void SetInt(string key, int val)
    {
        string strKey = GetAccountLocalDataKey(key);
        PlayerPrefs.SetInt(strKey, val);
    }
    public void SetString(string key, string val)
    {
        string strKey = GetAccountLocalDataKey(key);
        PlayerPrefs.SetString(strKey, val);
    }
    public void SetFloat(string key, float val)
    {
        string strKey = GetAccountLocalDataKey(key);
        PlayerPrefs.SetFloat(strKey, val);
    }

    public int GetInt(string key)
    {
        string strKey = GetAccountLocalDataKey(key);
        return PlayerPrefs.GetInt(strKey);
    }
    public string GetString(string key)
    {
        string strKey = GetAccountLocalDataKey(key);
        return PlayerPrefs.GetString(strKey);
    }
    public float GetFloat(string key)
    {
        string strKey = GetAccountLocalDataKey(key);
        return PlayerPrefs.GetFloat(strKey);
    }
}
