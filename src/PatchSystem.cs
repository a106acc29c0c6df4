/*
 * Front end for patching. It owns one persistent GameObject that carries three loader components:
 * typed patches, dynamic patches and data files. Public Patch and PatchDynamic calls turn relative
 * folders, types or book names into full server URLs through PatchUtilily and then queue them on
 * the matching loader. Loader events flow back into the public progress fields and into
 * PatchUtilily logging. GetAssetBundle serves cached bundles from PatchData, and on a miss it
 * starts a dynamic patch and routes the result to the caller's callback through GetBundleCallback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using BestHTTP;
using System.Linq;
using System;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;

public class PatchSystem
{
    private const string PATCH_LOADER_NAME = "PatchLoader";

    private PatchLoader patchLoader;

    private PatchDynamicLoader patchDynamicLoader;

    private PatchDataFileLoader patchDataFileLoader;


    /// <summary>
    /// These three fields hold the last values reported by PatchLoader's progress event, so callers
    /// must poll them.
    /// </summary>
    public float progress;

    public int currentCount;

    public int totalCount;


    /// <summary>
    /// These hold the same values for PatchDynamicLoader.
    /// </summary>
    public float dynamicProgress;

    public int dynamicCurrentCount;

    public int dynamicTotalCount;

    /// <summary>
    /// Guards Init, so the constructor and any later Init call create the loader GameObject just
    /// once.
    /// </summary>
    private bool initFlag;

    public PatchSystem()
    {
        Init();
    }

    public void Init()
    {
        if (initFlag)
        {
            return;
        }
        initFlag = true;

        OnInit();
    }

    public void Dispose()
    {
        OnDispose();
    }

    #region OnInit
    private void OnInit()
    {
        // All three loaders are components on one GameObject that persists across scene loads.
        GameObject patchLoaderObj = new GameObject(PATCH_LOADER_NAME);
        patchLoader = patchLoaderObj.AddComponent<PatchLoader>();

        patchDynamicLoader = patchLoaderObj.AddComponent<PatchDynamicLoader>();
        patchDataFileLoader = patchLoaderObj.AddComponent<PatchDataFileLoader>();


        GameObject.DontDestroyOnLoad(patchLoaderObj);


        // Progress updates go into the public fields, and log, warning and error messages go to
        // PatchUtilily. The data file loader reports only logs and errors.
        patchLoader.OnPatchingProgress += OnPatchingProgress;
        patchLoader.OnPatchLog += OnPatchLog;
        patchLoader.OnpatchWarning += OnPatchWarning;
        patchLoader.OnPatchError += OnPatchError;


        patchDynamicLoader.OnPatchingProgress += OnPatchingDynamicProgress;
        patchDynamicLoader.OnPatchLog += OnPatchDynamicLog;
        patchDynamicLoader.OnPatchWarning += OnPatchDynamicWarning;
        patchDynamicLoader.OnPatchError += OnPatchDynamicError;


        patchDataFileLoader.OnPatchLog += OnPatchDataFileLog;
        patchDataFileLoader.OnPatchError += OnPatchDataFileError;
    }

    private void OnDispose()
    {
        // Each loader's handlers are removed before its component is destroyed.
        patchLoader.OnPatchingProgress -= OnPatchingProgress;
        patchLoader.OnPatchLog -= OnPatchLog;
        patchLoader.OnpatchWarning -= OnPatchWarning;
        patchLoader.OnPatchError -= OnPatchError;
        GameObject.Destroy(patchLoader);


        patchDynamicLoader.OnPatchingProgress -= OnPatchingDynamicProgress;
        patchDynamicLoader.OnPatchLog -= OnPatchDynamicLog;
        patchDynamicLoader.OnPatchWarning -= OnPatchDynamicWarning;
        patchDynamicLoader.OnPatchError -= OnPatchDynamicError;
        GameObject.Destroy(patchDynamicLoader);


        patchDataFileLoader.OnPatchLog -= OnPatchDataFileLog;
        patchDataFileLoader.OnPatchError -= OnPatchDataFileError;
        GameObject.Destroy(patchDataFileLoader);
    }
    #endregion

    #region Event
    private void OnPatchingProgress(float _progress, int _currentCount, int _totalCount)
    {
        this.progress = _progress;
        this.currentCount = _currentCount;
        this.totalCount = _totalCount;
    }

    private void OnPatchError(string _msg, params object[] _args)
    {
        PatchUtilily.Err(_msg, _args);
    }

    private void OnPatchLog(string _msg, params object[] _args)
    {
        PatchUtilily.Log(_msg, _args);
    }

    private void OnPatchWarning(string _msg, params object[] _args)
    {
        PatchUtilily.Warning(_msg, _args);
    }
    #endregion

    #region DynamicPatch
    private void OnPatchingDynamicProgress(float _progress, int _currentCount, int _totalCount)
    {
        this.dynamicProgress = _progress;
        this.dynamicCurrentCount = _currentCount;
        this.dynamicTotalCount = _totalCount;
    }

    private void OnPatchDynamicError(string _msg, params object[] _args)
    {
        PatchUtilily.Err(_msg, _args);
    }

    private void OnPatchDynamicLog(string _msg, params object[] _args)
    {
        PatchUtilily.Log(_msg, _args);
    }

    private void OnPatchDynamicWarning(string _msg, params object[] _args)
    {
        PatchUtilily.Warning(_msg, _args);
    }
    #endregion

    #region DataFilePatch
    private void OnPatchDataFileError(string _msg, params object[] _args)
    {
        PatchUtilily.Err(_msg, _args);
    }

    private void OnPatchDataFileLog(string _msg, params object[] _args)
    {
        PatchUtilily.Log(_msg, _args);
    }

    #endregion




    /// <summary>
    /// Builds the folder URL and data file URL from the type and book name, then queues the request
    /// on PatchLoader. When the network is unreachable, nothing is queued and the callback is never
    /// called.
    /// </summary>
    private void PatchHandler(PatchType _patchType, string _bookName = "", Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        if (PatchUtilily.NetStatus() == false)
        {
            return;
        }
        string _bundlePath = PatchUtilily.GetBundlePath(_patchType, _bookName);
        string _dataFileName = PatchUtilily.GetBundleDataFilePath(_patchType, _bookName);
        patchLoader.Patch(_bundlePath, _dataFileName, _callback, _priority);
    }

    /// <summary>
    /// Example: "Books/a" becomes BUNDLE_SERVER_URL + platform + "/Books/a/", and the data file URL
    /// is that folder plus _dataFileName.
    /// </summary>
    private void PatchHandler(string _bundlePath, string _dataFileName, string _needToLoadName, Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        if (PatchUtilily.NetStatus() == false)
        {
            return;
        }
        string _fullBundlePath = PatchUtilily.GetBundlePath(_bundlePath);

        string _fullDataFileName = PatchUtilily.GetBundleDataFilePath(_bundlePath, _dataFileName);

        patchDynamicLoader.Patch(_fullBundlePath, _fullDataFileName, _needToLoadName, _callback, _priority);
    }

    /// <summary>
    /// Rewrites the request's paths in place, without a network check. Each call prefixes the
    /// server URL again, so a request object must pass through here only once.
    /// </summary>
    private void PatchHandler(PatchDynamicRequestVO _vo)
    {
        string _fullBundlePath = PatchUtilily.GetBundlePath(_vo.bundlePath);

        string _fullDataFileName = PatchUtilily.GetBundleDataFilePath(_vo.bundlePath, _vo.dataFileName);

        _vo.bundlePath = _fullBundlePath;
        _vo.dataFileName = _fullDataFileName;
    }
    /// <summary>
    /// Performs the same in-place rewrite for PatchVO, before either loader receives it.
    /// </summary>
    private void PatchHandler(PatchVO _vo)
    {
        string _fullBundlePath = PatchUtilily.GetBundlePath(_vo.bundlePath);

        string _fullDataFileName = PatchUtilily.GetBundleDataFilePath(_vo.bundlePath, _vo.bundleDataFilePath);

        _vo.bundlePath = _fullBundlePath;
        _vo.bundleDataFilePath = _fullDataFileName;
    }

    public void Patch(PatchVO _patchVO)
    {
        PatchHandler(_patchVO);

        patchLoader.Patch(_patchVO);
    }

    public void Patch(PatchType _patchType, Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        PatchHandler(_patchType, string.Empty, _callback, _priority);
    }

    /// <summary>
    /// An empty book name targets the Books folder itself and a data file named Books.
    /// </summary>
    public void Patch(string _bookName = "", Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        PatchHandler(PatchType.Books, _bookName, _callback, _priority);
    }

    public void PatchDynamic(PatchVO _patchVO)
    {
        PatchHandler(_patchVO);

        patchDynamicLoader.Patch(_patchVO);
    }

    /// <summary>
    /// An empty list is rejected with a warning. Otherwise every entry's paths are rewritten, and
    /// the caller's list is then sorted in place by priority's enum value, lowest first. List.Sort
    /// is not stable, so entries with equal priority may change order.
    /// </summary>
    public void PatchDynamic(List<PatchDynamicRequestVO> _patchList)
    {
        if (_patchList.Count < 1)
        {
            OnPatchDynamicWarning("PatchList Error, Count:[{0}]", _patchList.Count);
            return;
        }
        for (int i = 0; i < _patchList.Count; i++)
        {
            PatchHandler(_patchList[i]);
        }
        _patchList.Sort(delegate (PatchDynamicRequestVO x, PatchDynamicRequestVO y) { return x.priority.CompareTo(y.priority); });
        patchDynamicLoader.Patch(_patchList);
    }

    /// <summary>
    /// Works like the list overload, except that the whole wrapper, with its completion callback,
    /// goes to the loader.
    /// </summary>
    public void PatchDynamic(PatchListRequestVO _patchListRequestVO)
    {
        if (_patchListRequestVO.patchList.Count < 1)
        {
            OnPatchDynamicWarning("PatchList Error, Count:[{0}]", _patchListRequestVO.patchList.Count);
            return;
        }
        for (int i = 0; i < _patchListRequestVO.patchList.Count; i++)
        {
            PatchHandler(_patchListRequestVO.patchList[i]);
        }
        _patchListRequestVO.patchList.Sort(delegate (PatchDynamicRequestVO x, PatchDynamicRequestVO y) { return x.priority.CompareTo(y.priority); });
        patchDynamicLoader.Patch(_patchListRequestVO);
    }

    public void PatchDynamic(string _bundlePath, string _dataFileName, string _needToLoadName, Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        PatchHandler(_bundlePath, _dataFileName, _needToLoadName, _callback, _priority);
    }

    /// <summary>
    /// Each name becomes BUNDLE_SERVER_URL + platform + "/" + name before the data file loader
    /// receives the list.
    /// </summary>
    [Obsolete]
    public void PatchManifestDataFileOnly(List<string> _dataFileList, Action _callback)
    {
        List<string> _list = new List<string>();
        for (int i = 0; i < _dataFileList.Count; i++)
        {
            string _fullPath = PatchUtilily.GetDataFileFullPath(_dataFileList[i]);
            _list.Add(_fullPath);
        }
        patchDataFileLoader.Patch(_list, _callback);
    }

    #region Get AssetBundle

    /// <summary>
    /// Keys are the last path segment, as stored by PatchUtilily.UpdateManifestDict. The result is
    /// null when no entry exists.
    /// </summary>
    public AssetBundleManifest GetManifest(string _manifestPath)
    {
        AssetBundleManifest _bundle = null;
        bool _r = PatchData.manifestDict.TryGetValue(_manifestPath, out _bundle);
        return _bundle;
    }

    public AssetBundle GetAssetBundle(string _bundleName)
    {
        AssetBundle _bundle = null;
        bool _r = PatchData.bundleDict.TryGetValue(_bundleName, out _bundle);
        return _bundle;
    }

    /// <summary>
    /// A cached bundle is returned synchronously through _callback. Otherwise _callback is stored
    /// under the bundle name, replacing any earlier one, and a low-priority dynamic patch reporting
    /// to GetBundleCallback is started. If requests for the same name overlap, only the most
    /// recently stored callback is invoked.
    /// </summary>
    public void GetAssetBundle(string _bundlePath, string _dataFileName, string _bundleName, Action<PatchResultVO> _callback)
    {
        if (GetAssetBundle(_bundleName) != null)
        {
            PatchResultVO _VO = new PatchResultVO();
            _VO.BundleName = _bundleName;
            _VO.bundle = GetAssetBundle(_bundleName);
            _callback(_VO);
            return;
        }

        if (!PatchData.bundleCallbackDict.ContainsKey(_bundleName))
        {
            PatchData.bundleCallbackDict.Add(_bundleName, _callback);
        }
        else
        {
            PatchData.bundleCallbackDict[_bundleName] = _callback;
        }

        PatchDynamic(
            _bundlePath,
            _dataFileName,
            _bundleName,
            GetBundleCallback,
            PatchPriority.Low
            );
    }

    /// <summary>
    /// Looks up the caller's callback by the result's BundleName. The entry stays in the dictionary
    /// after it runs.
    /// </summary>
    private void GetBundleCallback(PatchResultVO _VO)
    {
        AssetBundle _bundle = null;
        PatchData.bundleDict.TryGetValue(_VO.BundleName, out _bundle);

        if (PatchData.bundleCallbackDict.ContainsKey(_VO.BundleName))
        {
            PatchData.bundleCallbackDict[_VO.BundleName](_VO);
        }
    }

    #endregion
}
