/*
 * Loads every AssetBundleManifest listed in PatchProData.verDirItemConfigDict, reading up-to-date
 * ones from disk and downloading the rest, and calls one callback when all of them have been
 * counted. For request lists, it drops font files and answers entries that are already current at
 * once. The remaining entries are sized and handed to a loader, and each list is tracked in
 * allDict by GUID until all of its entries report back. When a list empties, the config entries
 * touched by downloads, queued in rewriteDict, are written back to their local JSON files.
 * IsOnlineVersion decides per file whether a download is needed, and sizing, preparation and the
 * IsDownloaded queries all rely on it.
 */
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
/// <summary>
/// Patch pro resource service.
/// entity中，各项均为原始数据(从项目中直接生成)，为了保持干净状态，不做任何修改。
/// 各种vo均to上一层特定vo,或者entity，请仔细检查数据好坏。
/// 为以后长远考虑，请各位程序同僚务必编写注释和文档，不要觉得是自己写的就不用写注释，可以后人是你，没写注释，后人自然骂你。
/// </summary>
public class PatchProResourceService
{
    /// <summary>
    /// Set by InitManifestFromDirItemDict and called by AllManifestLoaded once manifestCurrent
    /// reaches manifestTotal.
    /// </summary>
    private System.Action patchCheckCallback;
    /// <summary>
    /// Manifests finished in the current pass, whether loaded from disk or downloaded; reset to
    /// zero at the start of each pass and when the pass completes.
    /// </summary>
    private int manifestCurrent;
    /// <summary>
    /// Manifests expected in the current pass; while it is zero, CheckAllManifestLoaded never
    /// completes.
    /// </summary>
    private int manifestTotal;
    /// <summary>
    /// 所有正在更新的AssetBundle列表，用索引GUID管理
    /// </summary>
    /// <value>The all list of.</value>
    private Dictionary<string, ReqVOList> allDict = new Dictionary<string, ReqVOList> ();

    /// <summary>
    /// 在更新过程中用于重写本地config缓冲文件的Dict,在加载完成单个ab后则一次性重写
    /// </summary>
    private Dictionary<string, List<ResItemVerVO>> rewriteDict = new Dictionary<string, List<ResItemVerVO>> ();
    public PatchProResourceService ()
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

    /// <summary>
    /// Inits the manifest from dir item dict.
    /// </summary>
    /// <param name="_callback">Callback.</param>
    public void InitManifestFromDirItemDict (System.Action _callback)
    {
        // Stored before any manifest is handled because local manifests complete synchronously
        // inside the loop below and may already fire the callback during this call.
        this.patchCheckCallback = _callback;
        ReqVOList reqVOList = new ReqVOList();
        manifestCurrent = 0;
        // Counts the entries with a manifest path before any is loaded, so it matches how often
        // CheckAllManifestLoaded will run, wherever the others stand. If every entry is skipped,
        // nothing calls it and the callback is never invoked.
        manifestTotal = PatchProData.verDirItemConfigDict.Count(item => !string.IsNullOrEmpty(item.Value.manifestPath));
        // Counts manifests taken from disk in this pass; it only decides whether
        // LoadFromLocalAllManifestCallback runs.
        int QuietlyLoadedItem = 0;
        foreach (KeyValuePair<string, ConfigFileVerVO> item in PatchProData.verDirItemConfigDict)
        {
            if(string.IsNullOrEmpty(item.Value.manifestPath))
            {
                continue;
            }
            // Reserves the key with a null value so it exists before the manifest is loaded;
            // GetDependenciesList treats a null value as not loaded yet.
            if (!PatchProData.manifestDict.ContainsKey (item.Value.manifestDataFileName)) {
                PatchProData.manifestDict.Add (item.Value.manifestDataFileName, null);
            }

            ReqVO reqVO = GetReqVO(item.Value.manifestDataFilePath);
            // A version mismatch always downloads, even if a file is already on disk; equal
            // versions load the local file when it exists and fall back to a download when it is
            // missing.
            if (item.Value.localVer != item.Value.onlineVer)
            {
                reqVOList.reqList.Add(reqVO);
            }
            else if(File.Exists(reqVO.LocalPath))
            {
                // A local load counts toward manifestCurrent at once, so if every manifest is
                // local, the callback fires before this loop ends.
                LoadManifestToMemory(reqVO.LocalPath);
                LoadFromLocalOneManifestCallback(reqVO.FileName);
                QuietlyLoadedItem ++;
            }
            else
            {
                LoveLog.WarnFormat(LoveLogTag.Patch, "file not found, will be download : {0}",reqVO.FileName);
                reqVOList.reqList.Add(reqVO);
            }
        }
        //对于本地有manifest文件的省略manifest文件下载
        if (QuietlyLoadedItem > 0)
        {
            LoadFromLocalAllManifestCallback();
        }
        //对于本地没有的manifest文件才开始下载
        if (reqVOList.reqList.Count > 0) {
            // Each downloaded manifest reports back through DownloadOneManifestCallback, which
            // GetReqVO sets on every request, so it is loaded and counted like a local one.
            PatchPro.patchSystem.PatchManifest (reqVOList, true);
        }
    }
    private ReqVO GetReqVO(string _filePath)
    {
        // Every manifest request is an AssetBundle request whose completion is routed to
        // DownloadOneManifestCallback.
        ReqVO _reqVO = new ReqVO {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = _filePath,
            callbackFun = DownloadOneManifestCallback
        };
        return _reqVO;
    }

    private void LoadFromLocalAllManifestCallback()
    {
    }

    private void LoadFromLocalOneManifestCallback(string _fileName)
    {
        CheckAllManifestLoaded();
    }

    private void DownloadOneManifestCallback(RespVO _resp)
    {
        LoadManifestToMemory(_resp.localPath);
        CheckAllManifestLoaded();
    }

    private void LoadManifestToMemory(string _manifestLocalPath)
    {
        // Opens the manifest bundle, takes its AssetBundleManifest asset and stores it keyed by
        // the file name taken from the local path.
        AssetBundle ab = AssetBundle.LoadFromFile (_manifestLocalPath);
		AssetBundleManifest manifest = ab.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
        string fileName = Path.GetFileName(_manifestLocalPath);
        PatchProData.manifestDict [fileName] = manifest;
        // Unload(false) frees the bundle but keeps objects already loaded from it, so the stored
        // manifest stays usable.
        ab.Unload (false);

        foreach (string item in manifest.GetAllAssetBundles()) {
		}
    }

    private void CheckAllManifestLoaded()
    {
        // Example: with manifestTotal 3, the third call makes manifestCurrent 3, fires
        // AllManifestLoaded and resets both counters to zero; later calls then compare 1 against 0
        // and do nothing.
        manifestCurrent ++;
        if (manifestCurrent == manifestTotal && manifestTotal > 0)
        {
            AllManifestLoaded();
            manifestCurrent = 0;
            manifestTotal = 0;
        }
    }

    private void AllManifestLoaded ()
    {
        if (patchCheckCallback != null)
        {
            patchCheckCallback();
        }
    }

    #region streaming to local folder
    public long GetPatchSize(ReqVOList _reqList)
    {
        // Sums the configured fileSize of each non-font request that IsOnlineVersion reports as
        // needing a download. Example: requests of 10 MB and 5 MB where the first is current give
        // 5 MB; files missing from allResItemConfigDict add nothing. IsOnlineVersion can queue
        // config rewrites through SyncLocalConfig while doing this.
        long _patchSize = 0;
        foreach (ReqVO item in _reqList.reqList) {
            if (PatchProConst.FONT_FILTER.Contains (item.FileName)) {
                continue;
            }

            if (!IsOnlineVersion (item) && PatchProData.allResItemConfigDict.ContainsKey (item.FileName)) {
                _patchSize += PatchProData.allResItemConfigDict [item.FileName].fileSize;
            }
        }

        return _patchSize;
    }
    #endregion
    #region patch zone
    /// <summary>
    /// Both overloads only forward to the given loader.
    /// </summary>
    public void RemoveCallback(ReqVOList _reqList, PatchProAssetBundleLoader _loader)
    {
        _loader.RemoveCallback(_reqList);
    }
    public void RemoveCallback(ReqVOList _reqList, PatchProBinaryLoader _loader)
    {
        _loader.RemoveCallback(_reqList);
    }
    /// <summary>
    /// Patchs the asset bundle withoutdependencies.
    /// 注释非常重要之前我忘记注释自己都忘记了这个方法需要用到：_reqList.parentListGUID
    /// 注释非常重要！各位请写注释！
    /// 注释非常重要！各位请写注释！
    /// 注释非常重要！各位请写注释！
    /// </summary>
    /// <param name="_reqList">Req list.</param>
    /// <param name="_loader">Loader.</param>
    public void PatchAssetBundleWithoutDenpendencies(ReqVOList _reqList, PatchProAssetBundleLoader _loader)
    {
        // Preparation registers the list in allDict and answers already-current entries at once;
        // if all of them were current, the list has already been completed and removed, so no
        // loader call follows.
        ReqVOList reqVOList = PrepareReqVOList(_reqList);
        // Refuses the patch when the total download size would leave less than 200 MiB of free
        // internal space. For example, with 1024 MiB free the limit is 824 MiB.
        if(reqVOList.totalSize + PatchProConst.RESERVE_SIZE >= AppLove.Instance.platformUtility.GetInternalFreeSpace())
        {
            PatchProUtilily.IOErrorMessage(reqVOList.fullDiskCallbackFun);
            return;
        }
        if (allDict.ContainsKey(reqVOList.GUID))
        {
            _loader.Patch(reqVOList);
        }
    }
    /// <summary>
    /// Same flow as the asset bundle variant, handing the prepared list to a binary loader instead.
    /// </summary>
    public void PatchBinaryWithoutDenpendencies(ReqVOList _reqList, PatchProBinaryLoader _loader)
    {
        ReqVOList reqVOList = PrepareReqVOList(_reqList);
        if(reqVOList.totalSize + PatchProConst.RESERVE_SIZE >= AppLove.Instance.platformUtility.GetInternalFreeSpace())
        {
            PatchProUtilily.IOErrorMessage(reqVOList.fullDiskCallbackFun);
            return;
        }
        if (allDict.ContainsKey(reqVOList.GUID))
        {
            _loader.Patch(reqVOList);
        }
    }

    /// <summary>
    /// Returns a font-filtered copy registered in allDict under the caller's GUID; a retry of a
    /// list that failed replaces its entry.
    /// </summary>
    private ReqVOList PrepareReqVOList(ReqVOList _reqList)
    {
        // Carries over the caller's GUID, callbacks and respVOList, but starts with an empty
        // reqList and a zero totalSize.
        ReqVOList reqVOList = new ReqVOList {
            GUID = _reqList.GUID,
            callbackFun = _reqList.callbackFun,
            fullDiskCallbackFun = _reqList.fullDiskCallbackFun,
            respVOList = _reqList.respVOList,
            OnProgressCallbackFun = _reqList.OnProgressCallbackFun
        };
        // First pass: the tracked list is filled completely before any entry is answered, so the
        // removals triggered by current files in the second pass find their entries and the list
        // cannot reach zero early.
        foreach (ReqVO item in _reqList.reqList) {
            if (PatchProConst.FONT_FILTER.Contains (item.FileName)) {
                continue;
            }

            // The caller's own request objects are updated in place; parentListGUID is what lets
            // CheckAllAssetBundleLoaded route each response back to this list.
            item.Hash = PatchProUtilily.GetHash(item.FileName);
            item.parentListGUID = reqVOList.GUID;
            reqVOList.reqList.Add(item);
        }
        allDict[reqVOList.GUID] = reqVOList;
        foreach (ReqVO item in _reqList.reqList)
        {
            if (PatchProConst.FONT_FILTER.Contains (item.FileName)) {
                continue;
            }

            // Second pass: current files get a finished response right away, while the rest have
            // their sizes counted and DownloadOneAssetBundleCallback chained onto their callback.
            if (IsOnlineVersion(item))
            {
                
                RespVO resp = GetRespVO(item);
                // The request's own callback runs before the list bookkeeping, so it sees the
                // response before any list callback fires.
                if(item.callbackFun != null)
                    item.callbackFun(resp);
                LocalExistsOneAssetBundleCallback(resp);
            }
            else
            {
				if (PatchProData.allResItemConfigDict.ContainsKey (item.FileName)) {
					item.totalSize = PatchProData.allResItemConfigDict [item.FileName].fileSize;
					// Example: two missing files of 3 MB and 2 MB give totalSize 5 MB; a file
					// absent from the config gets totalSize 0 and adds nothing.
					reqVOList.totalSize += PatchProData.allResItemConfigDict[item.FileName].fileSize;
				} else {
					item.totalSize = 0;
				}
                // += keeps any callback the caller set, so both run when the loader reports the
                // download.
                item.callbackFun += DownloadOneAssetBundleCallback;
            }
           
        }
        return reqVOList;
    }
    private RespVO GetRespVO(ReqVO _vo)
    {
        // A response built from the request's own fields with progress fixed at 1.0, used for
        // files that need no download.
        RespVO resp = new RespVO{
            GUID = _vo.GUID,
            parentListGUID = _vo.parentListGUID,
            totalSize = _vo.totalSize,
            resourcesType = _vo.ResourcesType,
            filePathWithoutType = _vo.FilePathWithoutType,
            patchProVerFileType = _vo.patchProVerFileType,
            localPath = _vo.LocalPath,
            fileName = _vo.FileName,
            localDir = _vo.LocalDir,
            relativePath = _vo.RelativePath,
            progress = 1.0f
        };
        return resp;
    }
    private void LocalExistsOneAssetBundleCallback(RespVO _resp)
    {
        CheckAllAssetBundleLoaded(_resp.parentListGUID, _resp.fileName, true);
    }

    /// <summary>
    /// Downloads the one asset bundle callback.
    /// 如果某一个视频资源下载过程中断网，不重写了。
    /// </summary>
    /// <param name="_resp">Resp.</param>
    private void DownloadOneAssetBundleCallback(RespVO _resp)
    {
        try
        {
            // Copying hash into localHash marks the file as current for later IsOnlineVersion
            // checks. A file missing from allResItemConfigDict throws here; the exception is
            // swallowed, so that entry is never checked off.
            PatchProData.allResItemConfigDict[_resp.fileName].localHash = PatchProData.allResItemConfigDict[_resp.fileName].hash;
            string _configFileName = PatchProData.allResItemConfigDict[_resp.fileName].configFileName;
            // Queues the whole config file that owns this resource; it is written only when some
            // tracked list completes.
            SetReWriteDict(_configFileName);
            CheckAllAssetBundleLoaded(_resp.parentListGUID, _resp.fileName, false);
        }
        catch (KeyNotFoundException)
        {
        }
    }

    /// <summary>
    /// Checks all asset bundle loaded.
    /// 注释非常重要之前我忘记注释自己都忘记了这个方法需要用到：_resp.parentListGUID
    /// 注释非常重要！各位请写注释！
    /// 注释非常重要！各位请写注释！
    /// 注释非常重要！各位请写注释！
    /// </summary>
    /// <param name="_guid">Req list.</param>
    private void CheckAllAssetBundleLoaded(string _guid, string _fileName, bool _localFLag)
    {
        try
        {
            if (allDict.ContainsKey (_guid))
            {
                // Searches from the end and removes only the first match found, so with duplicate
                // file names one entry is removed per response.
                for (int i = allDict [_guid].reqList.Count - 1; i >= 0; i--)
                {
                    if (allDict [_guid].reqList [i].FileName == _fileName)
                    {
                        allDict [_guid].reqList.RemoveAt (i);
                        break;
                    }
                }

                if (allDict [_guid].reqList.Count == 0)
                {
                    // The list callback runs here only when the final entry was a local hit; a
                    // list finished by a download is removed without calling it from this method.
                    if (allDict[_guid].callbackFun != null && _localFLag)
                    {
                        allDict[_guid].callbackFun(allDict[_guid].respVOList);
                    }
                    allDict.Remove(_guid);
                    // rewriteDict is shared across lists, so this also writes config changes
                    // queued by lists that are still in progress.
                    ReWriteFromDict();
                }
            }
        }
        catch (ArgumentNullException)
        {
			// A null GUID makes ContainsKey throw ArgumentNullException, which is logged and
			// otherwise ignored.
			LoveLog.WarnFormat (LoveLogTag.Patch, "CheckAllAssetBundleLoaded->ArgumentNullException: _guid is null: {0}", _fileName);
        }

    }
    private void SetReWriteDict(string _configFileName)
    {
        // Takes a fresh snapshot of every entry belonging to the config file and replaces any
        // earlier snapshot, so the rewrite writes the file's complete current entries rather than
        // only the changed one.
        List<ResItemVerVO> list = new List<ResItemVerVO> ();
        foreach (KeyValuePair<string, ResItemVerVO> item in PatchProData.allResItemConfigDict) {
            if (item.Value.configFileName == _configFileName) {
                list.Add (item.Value);
            }
        }

        if (!rewriteDict.ContainsKey (_configFileName))
        {
            rewriteDict.Add (_configFileName, list);
        }
        else
        {
            rewriteDict [_configFileName] = list;
        }
    }
    private void ReWriteFromDict ()
    {
        // Writes each non-empty snapshot as JSON to its local config path; clearing afterwards
        // drops empty snapshots unwritten.
        foreach (KeyValuePair<string, List<ResItemVerVO>> item in rewriteDict) {
            if(item.Value.Count > 0)
            {
                string path = PatchProUtilily.GetVerConfigFullLocalPath (item.Key);
                PatchProUtilily.WriteFileFromJson (path, item.Value, false);
            }
        }

        rewriteDict.Clear ();
    }

    #endregion

    #region verification

    /// <summary>
    /// Syncs the local config with none latest version.
    /// 修复三种情况下的bug,
    /// 和PatchProAssetBundleLoader的同名方法一致
    /// </summary>
    /// <param name="_fileName">File name.</param>
	private void SyncLocalConfig (string _fileName)
    {
        // Marks the file as located in streaming and as current, then queues its config file; the
        // dictionary lookup throws if the file is not configured.
        PatchProUtilily.SetLocation(_fileName, PatchProResLocation.Streaming);
        PatchProData.allResItemConfigDict[_fileName].localHash = PatchProData.allResItemConfigDict[_fileName].hash;
        SetReWriteDict(PatchProData.allResItemConfigDict[_fileName].configFileName);
    }

    /// <summary>
    /// Determines whether this instance is online version the specified _vo.
    /// </summary>
    /// <returns><c>true</c> if this instance is online version the specified _vo; otherwise, <c>false</c>.</returns>
    /// <param name="_vo">Req VO.</param>
    private bool IsOnlineVersion(ReqVO _vo)
    {
        //不需要patch，直接返回
        if(!PatchProConst.UPDATE_FLAG)
        {
            // A true result means no download is needed; with UPDATE_FLAG off, every file counts
            // as current and is synced to the streaming location.
            SyncLocalConfig (_vo.FileName);
            return true;
        }
		// Files located in streaming or resources are reported current without any disk access.
		PatchProResLocation location = PatchPro.patchSystem.GetLocation (_vo.FileName);
		bool locationWillNeverChangeAnywayAlwaysAlwaysZero = (location == PatchProResLocation.Streaming || location == PatchProResLocation.Resources);
		if (locationWillNeverChangeAnywayAlwaysAlwaysZero)
		{
			//进行这一步可以省掉很多移动设备上的路径查找操作，移动设备上比PC或OSX的速度慢了太多。
			return true;
		}

        // A file unknown to the config is reported as needing a download.
        ResItemVerVO item = GetResItemVerVO(_vo.FileName);
		if (item == null) {
			LoveLog.ErrorFormat (LoveLogTag.Patch, "cannot found item with FileName :{0}, from allResItemConfigDict", _vo.FileName);
			return false;
		}
        // With no local copy, the streaming copy decides: a hash match is current and gets synced
        // when its location or localHash is not yet recorded, while a mismatch or an unreadable
        // streaming copy means a download.
        if (!File.Exists(_vo.LocalPath))
        {
            byte[] _data = PatchProUtilily.ReadBytesFromStreaming(_vo.StreamingPath);
            if (_data != null)
            {
                string _localHash = PatchProUtilily.GetHashFromBytes(_data);
                //说明覆盖安装了新程序或者local配置被删除
                //但是还得进行一次hash比较，防止移动设备ioerror了
                if (_localHash != item.hash)
                {
                    return false;
                }
                else
                {
                    if (item.location != PatchProResLocation.Streaming || string.IsNullOrEmpty(item.localHash)) {
                        this.SyncLocalConfig(_vo.FileName);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        else
        {
            if (item == null)
                return false;

            // With a local copy, the file is current only when its recorded localHash equals the
            // configured hash, as it does after DownloadOneAssetBundleCallback.
            if (item.localHash != item.hash)
            {
                return false;
            }
        }
        return true;

    }
    /// <summary>
    /// Gets the res item ver VO.
    /// </summary>
    /// <returns>The res item ver VO.</returns>
    /// <param name="_fileName">File name.</param>
    private ResItemVerVO GetResItemVerVO(string _fileName)
    {
        ResItemVerVO _outItem = null;
        bool b = PatchProData.allResItemConfigDict.TryGetValue (_fileName, out _outItem);
        return b ? _outItem : null;
    }
    public bool IsDownloaded(ReqVOList _reqList)
    {
        // An empty list counts as downloaded; the loop stops at the first request that needs a
        // download, and font files are checked here too.
        bool _isDownloaded = true;
        foreach (ReqVO item in _reqList.reqList)
        {
            if (!IsOnlineVersion(item))
            {
                _isDownloaded = false;
                break;
            }
        }
        return _isDownloaded;
    }
    public bool IsDownloaded(ReqVO _reqVO)
    {
        return IsOnlineVersion (_reqVO);
    }
	/// <summary>
	/// The IsDownloading overloads only ask the loader about its own downloads.
	/// </summary>
	public bool IsDownloading(ReqVO _reqVO, PatchProAssetBundleLoader _loader)
    {
        return _loader.IsDownloading(_reqVO);
    }
    public bool IsDownloading(ReqVOList _reqList, PatchProAssetBundleLoader _loader)
    {
        return _loader.IsDownloading(_reqList);
    }
	public bool IsDownloading(ReqVO _reqVO, PatchProBinaryLoader _loader)
    {
        return _loader.IsDownloading(_reqVO);
    }
    public bool IsDownloading(ReqVOList _reqList, PatchProBinaryLoader _loader)
    {
        return _loader.IsDownloading(_reqList);
    }

    /// <summary>
    /// Builds one request per entry returned by the manifest's GetAllDependencies for this bundle,
    /// each at that dependency's own path, all sharing _callback. An unknown bundle or a manifest
    /// not yet loaded gives an empty list.
    /// </summary>
    public List<ReqVO> GetDependenciesList(ReqVO _reqVO, System.Action<RespVO> _callback)
    {
        List<ReqVO> _list = new List<ReqVO>();

        ResItemVerVO item;
        bool flag = PatchProData.allResItemConfigDict.TryGetValue(_reqVO.FileName, out item);
        if(!flag)
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch,"Can not found ResItemVerVO with bundle: {0}",  _reqVO.FileName);
            return _list;
        }

        string manifestDataFileName = item.manifestDataFileName;

        AssetBundleManifest _outmanifest;
        bool _flag = PatchProData.manifestDict.TryGetValue(manifestDataFileName, out _outmanifest);
        if(!_flag || _outmanifest == null)
        {
            LoveLog.ErrorFormat(LoveLogTag.Patch,"Can not found manifest data file : {0}", item.manifestDataFileName);
            return _list;
        }

        string[] dependencies = _outmanifest.GetAllDependencies(_reqVO.FileName);

        for (int i = 0; i < dependencies.Length; i++)
        {
            // Each dependency name must be a key of allResItemConfigDict, since the indexer throws
            // for any missing dependency.
            ReqVO _vo   = new ReqVO{
                ResourcesType = PatchProResourcesType.AssetBundle,
                FilePathWithoutType = PatchProData.allResItemConfigDict[dependencies[i]].filePath,
                callbackFun = _callback
            };
            _list.Add(_vo);
        }
        return _list;
    }
    #endregion
}
