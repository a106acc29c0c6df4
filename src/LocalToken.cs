/*
 * Returns a token for this device, kept in memory and in PlayerPrefs, and creates a new one when
 * none is stored. A stored value longer than 64 characters is discarded and replaced.
 */
using System;
using UnityEngine;

public class LocalToken : Singleton<LocalToken>
{
    private string _tokenId;
    private const string LocalTokenKey = "localTokenId";

    public string Get()
    {
        if (string.IsNullOrEmpty(_tokenId))
        {
            _tokenId = PlayerPrefs.GetString(LocalTokenKey);
        }

        //鍵值過長時丟棄
        if (!string.IsNullOrEmpty(_tokenId) && _tokenId.Length > 64)
        {
            _tokenId = null;
        }

        if (!string.IsNullOrEmpty(_tokenId))
        {
            return _tokenId;
        }

        _tokenId = NewToken();
        PlayerPrefs.SetString(LocalTokenKey, _tokenId);

        return _tokenId;
    }

    private static string NewToken()
    {
        // Unity's device identifier is used unless it reports "n/a". In that case a random GUID
        // written as 32 hex digits is used.
        if ("n/a" != SystemInfo.deviceUniqueIdentifier)
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        return Guid.NewGuid().ToString("N");
    }
}
