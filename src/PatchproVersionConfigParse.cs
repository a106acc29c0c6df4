/*
 * Reads the version and resource config JSON from the persistent cache, from StreamingAssets or
 * from a download response, and merges it into dictionaries keyed by file or asset name. The
 * static packageIsNewVersion links the steps: GetConfigOnlineListFromResp sets it when an online
 * version matches the one shipped in StreamingAssets. After that,
 * UpdateConfigDictFromLocalToMemory and UpdateResItemFromLocalToMemory take their data from
 * StreamingAssets and overwrite the cache instead of reading the cache alone. The online-list
 * methods copy local version and hash values over from cached copies, matched by path, so later
 * checks can compare local state with online state.
 */
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;
public class PatchproVersionConfigParse
{
    /// <summary>
    /// This class only ever sets it to true, so after one match it stays set for the rest of the
    /// process and affects every instance.
    /// </summary>
    public static bool packageIsNewVersion = false;

    public PatchproVersionConfigParse ()
	{
        Init();
	}
    
    #region general function
    private void Init()
    {
        OnInit();
    }
    #endregion
    #region event function
    void OnInit()
    {
    }
    #endregion
    public void UpdateManifestDictFromLocalToMemory(string _localPath)
    {
        if(File.Exists(_localPath))
        {
            string _configJsonFromLocal = PatchProUtilily.ReadFileToJson (_localPath);
            List<ConfigFileVerVO> list = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_configJsonFromLocal);
            foreach (ConfigFileVerVO item in list)
            {
            }
        }
    }

    public void UpdateBundleDictFromLocalToMemory(string _localPath ,Dictionary<string, string> _dict)
    {
        // Maps each asset name in the local resource config to its bundle file name in
        // PatchProData.assetToBundleDict, skipping video bundles; the first bundle listed for an
        // asset keeps the mapping, and a missing file changes nothing.
        if(File.Exists(_localPath))
        {
            string _configJsonFromLocal = PatchProUtilily.ReadFileToJson (_localPath);
            List<ResItemVerVO> list = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_configJsonFromLocal);
            foreach (ResItemVerVO item in list)
            {
                if (item.bundleType == PatchProBundleType.Video)
                    continue;

                foreach (string _resItem in item.resList)
                {
                    if(!PatchProData.assetToBundleDict.ContainsKey(_resItem))
                    {
                        PatchProData.assetToBundleDict.Add(_resItem, item.fileName);
                    }

                }
            }
        }
    }

    /// <summary>
    /// Updates the config to bundle dict from local to memory.
    /// </summary>
    /// <returns>The config to bundle dict from local to memory.</returns>
    /// <param name="_configFileName">_config file name.</param>
    public void UpdateConfigToBundleDictFromLocalToMemory(string _configFileName ,Dictionary<string, string> _dict)
    {
        // Prefers the persistent cache copy and falls back to the StreamingAssets copy; an empty
        // result from either logs an error and leaves _dict unchanged.
        string _resItemConfigPath = PatchProUtilily.GetPersistentConfigFilePath(_configFileName);
        string _resItemConfigJson = string.Empty;
        
        //元信息文件只存在缓存文件里，没有再从streamingassets是去掉的。
        //readwrite文件夹有，说明访问过，由于使用了索引，应该不会有这步操作
        //次选readwrite文件夹
        if(!File.Exists(_resItemConfigPath))
        {
            LoveLog.WarnFormat(LoveLogTag.Patch, "Can not found file:{0} in Persistent data folder, will read it from StreamingAssets", _resItemConfigPath);
            _resItemConfigPath = PatchProUtilily.GetStreamingConfigFilePath(_configFileName, false);
            _resItemConfigJson = PatchProUtilily.ReadJsonFileFromStreamingToJsonStr(_resItemConfigPath);
        }
        else
        {
            _resItemConfigJson = PatchProUtilily.ReadFileToJson (_resItemConfigPath);
        }
        if(string.IsNullOrEmpty(_resItemConfigJson))
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch, "Read File Error: {0}", _resItemConfigPath);
            return;
        }
        
        List<ResItemVerVO> list = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_resItemConfigJson);

        foreach (ResItemVerVO item in list) {
            // Video bundles contribute no asset names to the map.
            if (item.bundleType == PatchProBundleType.Video)
                continue;

            foreach (string _resItem in item.resList) {

                // A duplicate asset name is logged as an error, and the first bundle keeps the
                // mapping.
                if (!_dict.ContainsKey (_resItem)) {
                    _dict.Add (_resItem, item.fileName);
                }
                else {
                    LoveLog.ErrorFormat(LoveLogTag.Patch, "asset has the same key: [{0}]", _resItem);
                }

            }
        }
    }
    
    /// <summary>
    /// Updates the config to memory.
    /// 热更新中改动，用以更新localhash
    /// </summary>
    /// <param name="_reqVO">Req VO.</param>
    public void UpdateResItemFromLocalToMemory(ReqVO _reqVO, Dictionary<string, ResItemVerVO> _dict)
    {
        //verification操作中提前更新区分version number是否一致
        //如果version号码一致merge前有必要提取定位信息
        if (packageIsNewVersion)
        {
            //merge依赖信息
            string _configPath = PatchProUtilily.GetStreamingConfigFilePath(_reqVO.FileName, false);
            // New-package case: the shipped StreamingAssets resource config replaces entries in
            // _dict by file name; if it cannot be read, the method returns before touching the
            // cache.
            string _configJson = PatchProUtilily.ReadJsonFileFromStreamingToJsonStr (_configPath);
            if (string.IsNullOrEmpty (_configJson))
            {
                LoveLog.ErrorFormat(LoveLogTag.Patch, "Read File Error: {0}", _configPath);
                return;
            }
            
            List<ResItemVerVO> list = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_configJson);

            foreach (ResItemVerVO item in list) {
                if (_dict.ContainsKey (item.fileName)) {
                    _dict [item.fileName] = item;
                }
                else {
                    _dict.Add (item.fileName, item);
                }
            }

            // 以下用来修改localHash
            // 获取缓存文件中的resitem的json格式
            if(File.Exists(_reqVO.LocalPath))
            {
                // The cached file holds each resource's localHash, so those values are copied onto
                // the shipped entries with the same file name before the cache is overwritten;
                // entries found only in the shipped list keep their own localHash.
                string _resItemConfigJson = PatchProUtilily.ReadFileToJson (_reqVO.LocalPath);
                List<ResItemVerVO> _localList = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_resItemConfigJson);
                
                foreach (ResItemVerVO item in _localList) 
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list [i].fileName == item.fileName)
                        {
                            // 修改localHash为缓存文件中的记录
                            // 用来之后的patch操作做判断
                            list [i].localHash = item.localHash;
                            _dict [item.fileName].localHash = item.localHash;
                        }
                    }
                }    
            }

            // The cache is rewritten from the shipped list even when no cached file existed, so
            // later reads find it at the persistent path.
            PatchProUtilily.WriteFileFromJson (_reqVO.LocalPath, list, false);
        }

        // 如果本地配置存在，则使用本地配置文件中记录
        // 此时的备份结果是streamingassets和persistentdataasset中都有，再有必要从streamingassets中merge文件
        // 备份文件位置信息可以从streamingassets读取，如果是新版本则读streamingassets中一同更新，当然直接读取也是可以的

        else if(File.Exists(_reqVO.LocalPath))
        {
            // 来自备份
            string _resItemConfigJson = PatchProUtilily.ReadFileToJson (_reqVO.LocalPath);
            // Otherwise only the cached file fills _dict, replacing entries with the same file
            // name; without a cache file nothing changes.
            List<ResItemVerVO> list = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_resItemConfigJson);
            foreach (ResItemVerVO item in list) {
                if (_dict.ContainsKey (item.fileName)) {
                    _dict [item.fileName] = item;
                }
                else {
                    _dict.Add (item.fileName, item);
                }
            }
        }
    }

    /// <summary>
    /// manifest解析文件
    /// </summary>
    /// <returns>The manifest online list from resp.</returns>
    public List<ConfigFileVerVO> GetConfigOnlineListFromResp (RespVO _resp)
    {
        // Parses the downloaded version list, then takes localVer from the cached copy for each
        // entry with the same path; entries that exist only online keep the localVer carried in
        // the download.
        List<ConfigFileVerVO> list = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_resp.dataAsText);
        
        //如果本地有缓存文件，则把localVer替换上去
        if (File.Exists (_resp.localPath)) {
            string _currManifestJson = PatchProUtilily.ReadFileToJson (_resp.localPath);
            List<ConfigFileVerVO> _currList = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_currManifestJson);

            foreach (ConfigFileVerVO item in _currList) {
                for (int i = 0; i < list.Count; i++) {
                    if (list [i].path == item.path) {
                        list [i].localVer = item.localVer;
                    }
                }
            }
        }

        // 手动读取一下
        string _configJson = string.Empty;
        // Then checks the list shipped in StreamingAssets: where path and onlineVer both match,
        // localVer becomes that version and packageIsNewVersion is set. Example: online 5, shipped
        // 5 and cached 4 end with localVer 5.
        string _filePath = PatchProUtilily.GetStreamingConfigFilePath (_resp.fileName, false);

        _configJson = PatchProUtilily.ReadJsonFileFromStreamingToJsonStr (_filePath);
        if (!string.IsNullOrEmpty (_configJson)) {
            List<ConfigFileVerVO> _currList = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_configJson);

            foreach (ConfigFileVerVO item in _currList) {
                for (int i = 0; i < list.Count; i++) {
                    if (list[i].path == item.path && list[i].onlineVer == item.onlineVer)
                    {
                        list [i].localVer = item.onlineVer;
                        packageIsNewVersion = true; //如果在线版本和streaming一致，则使用streaming中的，并重写
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Updates the config VO from local to memory.
    /// </summary>
    /// <param name="_reqVO">Req VO.</param>
    public void UpdateConfigDictFromLocalToMemory(ReqVO _reqVO, Dictionary<string, ConfigFileVerVO> _dict)
    {
        //如果是新版本apk，重写localbackupfile
        //重写逻辑不能在一个while中，新旧版本需要对比，留个类变量保存是不是新版本，如果是，则开启新覆盖流程，如果不是则使用缓存文件。
        //情况1.streamingassets中config的localver就是streamingassets目录
        //情况2.旧包中的config的localver是备份，如果没有备份则本地版本默认为旧包.之后的包的备份为StreamingAssets
        if (packageIsNewVersion) {
            // Every shipped entry is marked current by setting localVer to onlineVer, merged into
            // _dict by file name and written to the cache path.
            string _configPath = PatchProUtilily.GetStreamingConfigFilePath (_reqVO.FileName, false);
            string _configJson = PatchProUtilily.ReadJsonFileFromStreamingToJsonStr (_configPath);
            List<ConfigFileVerVO> list = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_configJson);
            if (!string.IsNullOrEmpty (_configJson)) {
                foreach (ConfigFileVerVO item in list) {
                    item.localVer = item.onlineVer;
                    if (_dict.ContainsKey (item.fileName)) {
                        _dict [item.fileName] = item;
                    }
                    else {
                        _dict.Add (item.fileName, item);
                    }
                }

                PatchProUtilily.WriteFileFromJson (_reqVO.LocalPath, list, false);
            }
            else {
                LoveLog.ErrorFormat(LoveLogTag.Patch, "can not found file:{0}", _reqVO.FileName);
            }
        }
        //如果没有阅读上面的情况，我再说下
        //如果第一次使用包内，没有bk文件，直接使用包内version.config
        else if (File.Exists (_reqVO.LocalPath)) {
            // Otherwise the cached version list fills _dict as it is; with no cache file, the
            // dictionary is left unchanged.
            string _configJsonFromLocal = PatchProUtilily.ReadFileToJson (_reqVO.LocalPath);
            List<ConfigFileVerVO> list = JsonConvert.DeserializeObject<List<ConfigFileVerVO>> (_configJsonFromLocal);
            foreach (ConfigFileVerVO item in list) {
                if (_dict.ContainsKey (item.fileName)) {
                    _dict [item.fileName] = item;
                }
                else {
                    _dict.Add (item.fileName, item);
                }
            }
        }
    }

    /// <summary>
    /// config解析至ResItemVerVO中
    /// </summary>
    /// <returns>The res item online list from resp.</returns>
    public List<ResItemVerVO> GetResItemOnlineListFromResp (RespVO _resp)
    {
        // Same path-matched carry-over as for the version list but for localHash, so a later
        // comparison of localHash against the downloaded hash, as in IsOnlineVersion, tells
        // whether a file is current.
        List<ResItemVerVO> list = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_resp.dataAsText);
        
        //如果本地有缓存文件，则把localhash替换上去
        if (File.Exists (_resp.localPath)) {
            string _currManifestJson = PatchProUtilily.ReadFileToJson (_resp.localPath);
            List<ResItemVerVO> _currList = JsonConvert.DeserializeObject<List<ResItemVerVO>> (_currManifestJson);
            
            foreach (ResItemVerVO item in _currList) {
                for (int i = 0; i < list.Count; i++) {
                    if (list [i].path == item.path) {
                        list [i].localHash = item.localHash;
                    }
                }
            }
        }

        return list;
    }
}
