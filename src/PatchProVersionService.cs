using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// The version check. It fetches Config/ver.json from the CDN, then each per-config file it lists
/// (Config/System.json ...) whose version changed or that the client has no copy of, and fills
/// PatchProData: the bundle records, which bundle holds which asset, and the manifests. The new
/// versions are written to the client's ver.json only after all of that is in, so a check cut off
/// halfway is done again next time. The callback gets 0, or a PatchProErrorCode.
/// </summary>
public class PatchProVersionService
{
    private PatchproVersionConfigParse parse = new PatchproVersionConfigParse();
    private List<Action<int>> callbackList = new List<Action<int>>();
    private List<ConfigFileVerVO> onlineVerList;
    private bool checking = false;
    private bool configParseError = false;

    public PatchProVersionService ()
    {
    }

    #region 版本检查

    /// <summary>
    /// A call made while a check runs gets the answer of that check.
    /// </summary>
    public void Check(Action<int> _callback)
    {
        if (_callback != null)
        {
            callbackList.Add(_callback);
        }
        if (checking)
        {
            return;
        }
        checking = true;

        ReqVO verReqVO = new ReqVO
        {
            ResourcesType = PatchProResourcesType.Config,
            FilePathWithoutType = PatchProConst.VER_CONFIG,
            callbackFun = OnVerConfigLoaded
        };
        ReqVOList reqVOList = new ReqVOList();
        reqVOList.reqList.Add(verReqVO);
        reqVOList.callbackFun = delegate (RespVOList _resp)
        {
            if (_resp.errorCode != (int)PatchProErrorCode.None)
            {
                Finish(_resp.errorCode, _resp.errorStr);
            }
        };
        PatchPro.patchSystem.PatchConfig(reqVOList, true);
    }

    private void OnVerConfigLoaded(RespVO _resp)
    {
        List<ConfigFileVerVO> list = null;
        try
        {
            list = parse.GetConfigOnlineListFromResp(_resp);
        }
        catch (Exception e)
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch, "ver config parse error: {0}", e.Message);
        }
        if (list == null)
        {
            Finish((int)PatchProErrorCode.ParseError, "ver config parse error");
            return;
        }
        onlineVerList = list;

        foreach (ConfigFileVerVO item in list)
        {
            PatchProData.verConfigDict[item.fileName] = item;
            PatchProData.verResItemConfigDict[item.fileName] = item;
            if (!string.IsNullOrEmpty(item.manifestPath))
            {
                PatchProData.verDirItemConfigDict[item.fileName] = item;
            }
        }

        // Current configs are read from the client's copy; the others are fetched.
        configParseError = false;
        ReqVOList reqVOList = new ReqVOList();
        foreach (ConfigFileVerVO item in list)
        {
            ReqVO reqVO = GetConfigReqVO(item);
            if (IsConfigCurrent(item, reqVO))
            {
                parse.UpdateResItemFromLocalToMemory(reqVO, PatchProData.allResItemConfigDict);
            }
            else
            {
                reqVO.callbackFun = OnResItemConfigLoaded;
                reqVOList.reqList.Add(reqVO);
            }
        }

        if (reqVOList.reqList.Count == 0)
        {
            OnAllConfigLoaded();
            return;
        }
        reqVOList.callbackFun = delegate (RespVOList _listResp)
        {
            if (_listResp.errorCode != (int)PatchProErrorCode.None)
            {
                Finish(_listResp.errorCode, _listResp.errorStr);
            }
            else if (configParseError)
            {
                Finish((int)PatchProErrorCode.ParseError, "res config parse error");
            }
            else
            {
                OnAllConfigLoaded();
            }
        };
        PatchPro.patchSystem.PatchConfig(reqVOList, true);
    }

    /// <summary>
    /// A per-config file fetched: its records, with the local hashes kept from the client's copy,
    /// go to memory and replace that copy.
    /// </summary>
    private void OnResItemConfigLoaded(RespVO _resp)
    {
        List<ResItemVerVO> list = null;
        try
        {
            list = parse.GetResItemOnlineListFromResp(_resp);
        }
        catch (Exception e)
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch, "res config {0} parse error: {1}", _resp.fileName, e.Message);
        }
        if (list == null)
        {
            configParseError = true;
            return;
        }

        foreach (ResItemVerVO item in list)
        {
            if (string.IsNullOrEmpty(item.configFileName))
            {
                item.configFileName = _resp.fileName;
            }
            PatchProData.allResItemConfigDict[item.fileName] = item;
        }
        PatchProUtilily.WriteFileFromJson(PatchProUtilily.GetVerConfigFullLocalPath(_resp.fileName), list, false);
    }

    private void OnAllConfigLoaded()
    {
        PatchProData.assetToBundleDict.Clear();
        foreach (ConfigFileVerVO item in onlineVerList)
        {
            parse.UpdateConfigToBundleDictFromLocalToMemory(item.fileName, PatchProData.assetToBundleDict);
        }

        bool hasManifest = false;
        foreach (KeyValuePair<string, ConfigFileVerVO> item in PatchProData.verDirItemConfigDict)
        {
            if (!string.IsNullOrEmpty(item.Value.manifestPath))
            {
                hasManifest = true;
                break;
            }
        }
        if (!hasManifest)
        {
            OnManifestLoaded();
            return;
        }
        // Manifests whose version changed are fetched again, so localVer is raised only after.
        PatchPro.patchResourceService.InitManifestFromDirItemDict(OnManifestLoaded);
    }

    private void OnManifestLoaded()
    {
        foreach (ConfigFileVerVO item in onlineVerList)
        {
            item.localVer = item.onlineVer;
        }
        PatchProUtilily.WriteFileFromJson(PatchProUtilily.GetVerConfigFullLocalPath(PatchProConst.VER_CONFIG), onlineVerList, false);
        Finish((int)PatchProErrorCode.None, string.Empty);
    }

    private void Finish(int _errorCode, string _errorStr)
    {
        if (!checking)
        {
            return;
        }
        checking = false;
        if (_errorCode != (int)PatchProErrorCode.None)
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch, "version check failed: {0} {1}", _errorCode, _errorStr);
        }
        List<Action<int>> list = new List<Action<int>>(callbackList);
        callbackList.Clear();
        for (int i = 0; i < list.Count; i++)
        {
            list[i](_errorCode);
        }
    }

    /// <summary>
    /// Config/System.json: saved as persistentDataPath/Config/System.json, fetched from the path the
    /// ver.json entry gives.
    /// </summary>
    private ReqVO GetConfigReqVO(ConfigFileVerVO _item)
    {
        ReqVO reqVO = new ReqVO
        {
            ResourcesType = PatchProResourcesType.Config,
            FilePathWithoutType = _item.fileName,
            patchProVerFileType = PatchProVerFileType.VerResItem
        };
        if (!string.IsNullOrEmpty(_item.path))
        {
            reqVO.FullUrl = PatchProUtilily.JoinUrl(PatchProConst.PATCH_CONFIG_HOST, _item.path);
        }
        return reqVO;
    }

    /// <summary>
    /// The version did not change and the copy it is read from is there: the shipped one when the
    /// package holds the online version, else the client's.
    /// </summary>
    private bool IsConfigCurrent(ConfigFileVerVO _item, ReqVO _reqVO)
    {
        if (_item.localVer != _item.onlineVer)
        {
            return false;
        }
        if (PatchproVersionConfigParse.packageIsNewVersion)
        {
            return File.Exists(PatchProUtilily.GetStreamingConfigFilePath(_reqVO.FileName, false));
        }
        return File.Exists(_reqVO.LocalPath);
    }

    #endregion

    #region 资源名到bundle名

    /// <summary>
    /// Asset name to bundle name, from the client's copy of the config, else the shipped one.
    /// </summary>
    public Dictionary<string, string> GetBundleDictWithLocalConfig(string _configFileName)
    {
        Dictionary<string, string> dict = new Dictionary<string, string>();
        parse.UpdateConfigToBundleDictFromLocalToMemory(_configFileName, dict);
        return dict;
    }

    #endregion
}
