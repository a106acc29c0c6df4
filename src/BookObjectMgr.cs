/*
 * Loads assets from asset bundles for one asset kind per instance, writing sprites into Images or
 * handing loaded objects to callbacks, and limits how many loaded bundles it keeps. Public calls
 * are queued and handled one at a time. For each call the book series manifest is requested and
 * the asset's bundle name is resolved. The asset is then either loaded at once, when the global
 * config says bundles are complete, or downloaded first through the patch system and loaded in
 * OnPatchDownloadResult. Each successful load raises a per-bundle reference count, and once more
 * distinct bundles are held than the cap, one bundle is unloaded as many times as it was counted.
 * A newer request for the same target drops the older pending one, and Destroy blocks new work and
 * releases every counted bundle.
 */
using System;
using System.Collections.Generic;
using AssetBundles.Manager;
using UnityEngine;
using UnityEngine.UI;

public class BookObjectMgr
{
    /// <summary>
    /// Chooses how LoadAssetInternal loads and delivers: Image and Sprite load a Sprite, GameObject
    /// instantiates a prefab, and TextAsset passes the TextAsset to the callback. Image mode also
    /// uses its own eviction rule.
    /// </summary>
    public enum BookObjectType
    {
        Image,
        GameObject,
        Sprite,
        TextAsset,
    }
    /// <summary>
    /// Set by InitWith and read everywhere else; it decides validation, the asset type loaded,
    /// whether targets are tracked in usedObjectList, and which eviction rule AutoUnloadBundle
    /// runs.
    /// </summary>
    BookObjectType curObjectType;
    /// <summary>
    /// Cap on the number of entries in bundleReferenceList; eviction starts only when the count is
    /// above it, so with a cap of 10 the eleventh distinct bundle triggers one unload.
    /// </summary>
    int maxBundleCatchCount;
    /// <summary>
    /// Set by Destroy; SetValueInternal and LoadingAsset return early while it is true, and
    /// LoadAssetInternal skips callbacks.
    /// </summary>
    bool hasDestroy;

    /// <summary>
    /// Requests waiting for their manifest; only one is in flight at a time, guarded by
    /// isHandleBundleRequest.
    /// </summary>
    Queue<BundlesForDownload> bundleHandleQueue = new Queue<BundlesForDownload>();
    bool isHandleBundleRequest;
    /// <summary>
    /// Requests waiting on a patch download, matched by main bundle name when OnPatchDownloadResult
    /// reports success.
    /// </summary>
    List<BundlesForDownload> requestBundlesList = new List<BundlesForDownload>();

    /// <summary>
    /// One entry per distinct bundle and manifest pair loaded by this instance, with the number of
    /// loads to undo when it is unloaded.
    /// </summary>
    List<BundleReference> bundleReferenceList = new List<BundleReference>();
    /// <summary>
    /// Used in Image mode only: records the bundle each Image was last resolved to, so
    /// AutoUnloadBundle can skip bundles that an Image still shows.
    /// </summary>
    List<UsedObject> usedObjectList = new List<UsedObject>();
    /// <summary>
    /// Eviction order for the modes other than Image; a reference is pushed only while it is not
    /// already on the stack, and AutoUnloadBundle pops the most recently pushed one.
    /// </summary>
    Stack<BundleReference> assetStack = new Stack<BundleReference>();
    /// <summary>
    /// Pending load requests; LoadingAsset drops superseded entries, and
    /// LoadUnFinishedAssetBundleCo loads the first remaining entry one frame after a load.
    /// </summary>
    List<LoadingAssetBundle> loadingAssetBundleList = new List<LoadingAssetBundle>();

    /// <summary>
    /// Links a target object to the bundle and manifest it was last resolved to; GetUsedObject
    /// finds the entry by == on obj.
    /// </summary>
    public class UsedObject
    {
        public UnityEngine.Object obj;
        public string bundle;
        public string manifestName;
        public UsedObject(UnityEngine.Object obj, string bundle, string manifestName)
        {
            this.obj = obj;
            this.bundle = bundle;
            this.manifestName = manifestName;
        }
    }

    #region Interface
    /// <summary>
    /// Builds an instance and runs InitWith on it; with the default argument the cap is 10 bundles.
    /// </summary>
    public static BookObjectMgr CreateWith(BookObjectType objectType, int bundleCatchCount = 10)
    {
        BookObjectMgr objMgr = new BookObjectMgr();
        objMgr.InitWith(objectType, bundleCatchCount);
        return objMgr;
    }


    /// <summary>
    /// Can re-initialise an existing instance; it clears hasDestroy but leaves the queues and
    /// reference lists as they are.
    /// </summary>
    public void InitWith(BookObjectType objectType, int bundleCatchCount)
    {
        this.curObjectType = objectType;
        maxBundleCatchCount = bundleCatchCount;
        hasDestroy = false;
    }

    public void Destroy()
    {
        hasDestroy = true;
        ClearAllBundles();
    }

    /// <summary>
    /// Only bundleReferenceList is emptied; assetStack and usedObjectList keep their entries.
    /// </summary>
    private void ClearAllBundles()
    {
        foreach (var item in bundleReferenceList)
        {
            UnloadBundleInternal(item.bundle, item.manifestName, item.referenceCount);
        }
        bundleReferenceList.Clear();
    }

    /// <summary>
    /// GetSprite, GetTextAsset and SetGameObjectValue pass no target object, so they pass
    /// validation only when the instance type is not Image and a callback is given. The kind of
    /// asset loaded follows curObjectType, not the method that was called.
    /// </summary>
    public void GetSprite(string bookSeries, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        SetValueInternal(null, bookSeries, assetName, null, callback);
    }

    public void GetTextAsset(string bookSeries, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        SetValueInternal(null, bookSeries, assetName, null, callback);
    }

    /// <summary>
    /// Only Image and Sprite modes write the loaded sprite into the given Image.
    /// </summary>
    public void SetImageValue(Image image, string bookSeries, string assetName, string defaultAsset = null)
    {
        SetValueInternal(image, bookSeries, assetName, defaultAsset, null);
    }

    public void SetGameObjectValue(string bookSeries, string assetName, string defaultAsset, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        SetValueInternal(null, bookSeries, assetName, defaultAsset, callback);
    }
    #endregion

    #region Download Parts
    /// <summary>
    /// Image mode needs a target, the other modes need a target or a callback, and both names must
    /// be non-empty. The book series is stored as the manifest name with no bundle yet; the bundle
    /// name is resolved later from the manifest.
    /// </summary>
    private void SetValueInternal(UnityEngine.Object assignObject, string bookSeries, string assetName, string defaultAsset, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        if (hasDestroy)
        {
            return;
        }

        if (curObjectType == BookObjectType.Image)
        {
            if (null == assignObject)
            {
                Debug.LogErrorFormat("[BookObjectMgr] assignObject is NULL");
                return;
            }
        }
        else if (callback == null && assignObject == null)
        {
            Debug.LogErrorFormat("[BookObjectMgr] callback is NULL");
            return;
        }

        if (String.IsNullOrEmpty(bookSeries) || String.IsNullOrEmpty(assetName))
        {
            Debug.LogErrorFormat("[BookObjectMgr],SetValueInternal error bookSeries = {0} assetName = {1}", bookSeries, assetName);
            return;
        }
        BundlesForDownload bundleRequest = new BundlesForDownload(bookSeries, null, assetName, assignObject, callback);
        bundleHandleQueue.Enqueue(bundleRequest);
        // Processing starts at once only when no other request is waiting on its manifest.
        CheckBundleRequestQueue();
    }

    /// <summary>
    /// Serialises manifest requests: the flag is set before HandleBundles runs and is cleared
    /// inside the manifest callback, which then pulls the next queued request.
    /// </summary>
    private void CheckBundleRequestQueue()
    {
        if (!isHandleBundleRequest && bundleHandleQueue.Count > 0)
        {
            BundlesForDownload bundleToProcess = bundleHandleQueue.Dequeue();
            isHandleBundleRequest = true;
            HandleBundles(bundleToProcess);
        }
    }

    private void HandleBundles(BundlesForDownload bundleRequest)
    {
        UnityEngine.Object assignObject = bundleRequest.assignObject;
        string manifestName = bundleRequest.manifestName;
        string assetName = bundleRequest.assetName;
        Callback<UnityEngine.Object, UnityEngine.Object> callback = bundleRequest.callback;

        BundleManifestService.Instance.RequestManifest(manifestName, (bookManifestObj) =>
        {
            // The flag is cleared and the next request is started before this result is checked,
            // so a missing manifest or an unknown asset does not stall the queue.
            isHandleBundleRequest = false;
            CheckBundleRequestQueue();
            if (null == bookManifestObj)
            {
                Debug.LogError("GetManifestError! " + manifestName);
                return;
            }

            string useManifestName = manifestName;
            // The bundle can belong to a different manifest, which comes back in useManifestName;
            // every later step uses that name instead of the book series.
            string bundleName = BundleManifestService.Instance.GetBookBundleName(manifestName, assetName, out useManifestName);

            if (String.IsNullOrEmpty(bundleName))
            {
                LoveLog.ErrorFormat(LoveLogTag.BookObjectMgr, "can't find assetName = {0} at bookSeries = {1}", assetName, manifestName);
                return;
            }

            // Recorded before loading, so the Image already points at its new bundle and its old
            // bundle is no longer counted as in use by it.
            RecordBundleForAutoUnload(assignObject, bundleName, useManifestName);
            LoadOrDownloadBundle(assignObject, useManifestName, bundleName, assetName, callback);
        }, false);
    }

    /// <summary>
    /// The completeBundle value in the global config chooses the path for every request: 1 loads
    /// straight from local bundles, and any other value downloads the bundle and its dependencies
    /// first.
    /// </summary>
    private void LoadOrDownloadBundle(UnityEngine.Object assignObject, string useManifestName, string bundleName, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        // 如果Bundle下好了的，走加载流程
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle == 1)
        {
            LoadingAsset(assignObject, useManifestName, assetName, callback);
        }
        else
        {
            RequestDownload(assignObject, useManifestName, bundleName, assetName, callback);
        }
    }
    #endregion Download Parts

    #region Load Bundle Parts
    /// <summary>
    /// Runs the load right away after dropping superseded entries. The bundle name is looked up
    /// again from AssetBundleManager by asset and manifest instead of being passed in by the
    /// caller.
    /// </summary>
    private void LoadingAsset(UnityEngine.Object assignObject, string manifestName, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback = null)
    {
        if (hasDestroy)
        {
            return;
        }

        AssetBundleManager bundleMgr = AssetBundleManager.Instance;
        string bundleName = bundleMgr.GetBundleName(assetName, manifestName);
        lock (loadingAssetBundleList)
        {
            LoadingAssetBundle loadingRequest = new LoadingAssetBundle(assignObject, manifestName, bundleName, assetName, callback);
            //HAPPEN 有时会出现同一个对象从开始到结束都没有加载完成，然后重新请求了新的资源这个时候，需要调整
            List<LoadingAssetBundle> invalidRequestList = FindInValidLoading(loadingAssetBundleList, loadingRequest);
            // Removing these first keeps at most one pending entry per non-null target, and one
            // per asset, bundle and manifest for targetless requests.
            for (int i = 0; i < invalidRequestList.Count; ++i)
            {
                loadingAssetBundleList.Remove(invalidRequestList[i]);
            }
            loadingAssetBundleList.Add(loadingRequest);
            // LoadAssetInternal takes this request back out of the list before it loads.
            LoadAssetInternal(loadingRequest);
        }
    }

    /// <summary>
    /// A pending entry is superseded when it has the same non-null target, or, when both targets
    /// are null, the same asset, bundle and manifest. Example: two GetSprite calls for different
    /// assets both stay, while two SetImageValue calls on one Image keep only the newer.
    /// </summary>
    private List<LoadingAssetBundle> FindInValidLoading(List<LoadingAssetBundle> loadingList, LoadingAssetBundle loadingRequest)
    {
        List<LoadingAssetBundle> invalidRequestList = new List<LoadingAssetBundle>();
        foreach (var item in loadingList)
        {
            if (loadingRequest.assignObject == item.assignObject)
            {
                if (loadingRequest.assignObject != null)
                {
                    invalidRequestList.Add(item);
                }
                else if (loadingRequest.assetName == item.assetName
                   && loadingRequest.bundleName == item.bundleName
                   && loadingRequest.manifestName == item.manifestName)
                {
                    invalidRequestList.Add(item);
                }

            }
        }
        return invalidRequestList;
    }

    /// <summary>
    /// Loads according to curObjectType and delivers the result. If a load operation came back, it
    /// counts one reference for the bundle. It then runs eviction and schedules the next leftover
    /// request for the following frame.
    /// </summary>
    private void LoadAssetInternal(LoadingAssetBundle loadingRequest)
    {
        UnityEngine.Object assignObject = loadingRequest.assignObject;
        string manifestName = loadingRequest.manifestName;
        string assetName = loadingRequest.assetName;
        Callback<UnityEngine.Object, UnityEngine.Object> callback = loadingRequest.callback;

        AssetBundleManager bundleMgr = AssetBundleManager.Instance;
        string bundleName = loadingRequest.bundleName;

        loadingAssetBundleList.Remove(loadingRequest);
        AssetBundleLoadAssetOperation request = null;
        // Image mode only writes the sprite and never calls the callback.
        if (curObjectType == BookObjectType.Image)
        {
            request = bundleMgr.LoadAsset(assetName, typeof(Sprite), true, manifestName);
            if (request != null)
            {
                Sprite setSprite = request.GetAsset<Sprite>();
                Image targetImage = assignObject as Image;
                if (null != setSprite && null != targetImage)
                {
                    targetImage.sprite = setSprite;
                }
            }

        }
        else if (curObjectType == BookObjectType.GameObject)
        {
            request = bundleMgr.LoadAsset(assetName, typeof(GameObject), true, manifestName);
            if (request != null)
            {
                GameObject obj = request.GetAsset<GameObject>();
                // The caller receives a new scene instance on each call, not the prefab itself.
                GameObject instanceObj = GameObject.Instantiate(obj);
                if (callback != null && !hasDestroy)
                {
                    callback(assignObject, instanceObj);
                }
            }
        }
        else if (curObjectType == BookObjectType.Sprite)
        {
            request = bundleMgr.LoadAsset(assetName, typeof(Sprite), true, manifestName);
            if (request != null)
            {
                UnityEngine.Sprite sprite = request.GetAsset<UnityEngine.Sprite>();
                // In Sprite mode the target Image is optional: it is filled when given, and the
                // callback runs either way.
                Image targetImage = assignObject as Image;
                if (null != sprite && null != targetImage)
                {
                    targetImage.sprite = sprite;
                }
                if (callback != null && !hasDestroy)
                {
                    callback(assignObject, sprite);
                }
            }
        }
        else if (curObjectType == BookObjectType.TextAsset)
        {
            request = bundleMgr.LoadAsset(assetName, typeof(TextAsset), true, manifestName);
            if (request != null)
            {
                TextAsset textAsset = request.GetAsset<TextAsset>();
                if (callback != null && !hasDestroy)
                {
                    callback(assignObject, textAsset);
                }
            }
        }

        // A non-null operation counts as one load of the bundle even if GetAsset returned null;
        // each count is later matched by one UnloadAssetBundle call.
        if (request != null)
        {
            BundleReference refer = GetBundleReference(bundleName, manifestName);
            if (refer != null)
            {
                refer.referenceCount++;
            }
            else
            {
                refer = new BundleReference(bundleName, manifestName, 1);
                bundleReferenceList.Add(refer);
            }

            // Image bundles are evicted through usedObjectList instead, so they never go on the
            // stack.
            if (curObjectType != BookObjectType.Image)
            {
                if (!assetStack.Contains(refer))
                {
                    assetStack.Push(refer);
                }
            }
        }

        AutoUnloadBundle();

        // The coroutine runs on the AppLove instance, waits one frame, then loads the first
        // request still in loadingAssetBundleList, if there is one.
        AppLove.Instance.StartCoroutine(LoadUnFinishedAssetBundleCo());
    }

    System.Collections.IEnumerator LoadUnFinishedAssetBundleCo()
    {
        yield return 0;
        if (loadingAssetBundleList.Count > 0)
        {
            LoadingAssetBundle loadingBundle = loadingAssetBundleList[0];
            LoadingAsset(loadingBundle.assignObject, loadingBundle.manifestName, loadingBundle.assetName, loadingBundle.callback);
        }
    }
    #endregion Load Bundle Parts

    #region Inner Bundle Control
    /// <summary>
    /// Only Image mode tracks targets; an Image that loads again is moved to its new bundle instead
    /// of getting a second entry.
    /// </summary>
    private void RecordBundleForAutoUnload(UnityEngine.Object assignObject, string bundleName, string manifestName)
    {
        if (curObjectType == BookObjectType.Image)
        {
            UsedObject usedObj = GetUsedObject(assignObject);
            if (usedObj != null)
            {
                usedObj.bundle = bundleName;
                usedObj.manifestName = manifestName;
            }
            else
            {
                usedObjectList.Add(new UsedObject(assignObject, bundleName, manifestName));
            }
        }
    }

    /// <summary>
    /// Evicts at most one bundle per call. Image mode takes the earliest-added bundle that no
    /// tracked Image still uses, and evicts nothing if every bundle is in use. The other modes pop
    /// the last pushed reference.
    /// </summary>
    private void AutoUnloadBundle()
    {
        if (bundleReferenceList.Count > maxBundleCatchCount)
        {
            BundleReference refer = null;
            if (curObjectType == BookObjectType.Image)
            {
                foreach (BundleReference item in bundleReferenceList)
                {
                    if (!IsBundleUsed(item.bundle, item.manifestName))
                    {
                        refer = item;
                        break;
                    }
                }
            }
            else
            {
                refer = assetStack.Pop();
            }

            if (refer != null)
            {
                UnloadBundleInternal(refer.bundle, refer.manifestName, refer.referenceCount);
                bundleReferenceList.Remove(refer);
            }
        }
    }

    /// <summary>
    /// Undoes every counted load: a reference count of 3 gives three UnloadAssetBundle calls for
    /// the bundle.
    /// </summary>
    private void UnloadBundleInternal(string bundle, string manifestName, int referenceCount)
    {
        for (int i = 0; i < referenceCount; i++)
        {
            AssetBundleManager.Instance.UnloadAssetBundle(bundle);
        }
    }
    #endregion Inner Bundle Control

    #region Extension Functions
    /// <summary>
    /// Builds one patch request that holds the main bundle and each non-empty dependency listed in
    /// the manifest. The request is tagged with the main bundle name through respParam, so
    /// OnPatchDownloadResult can match waiting requests. It returns without downloading when the
    /// manifest is not loaded.
    /// </summary>
    private void RequestDownload(UnityEngine.Object assignObject, string manifestName, string mainAssetBundle, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        AssetBundleManifest manifestObject = BundleManifestService.Instance.GetLoadedManifest(manifestName);
        if (null == manifestObject)
        {
            Debug.LogError("manifestObject should Loaded for " + manifestName);
            return;
        }

        AssetBundleManager bundleMgr = AssetBundleManager.Instance;

        BundlesForDownload bundleData = new BundlesForDownload(manifestName, mainAssetBundle, assetName, assignObject, callback);
        ReqVOList reqVOList = new ReqVOList();
        reqVOList.respVOList = new RespVOList { respParam = mainAssetBundle };
        reqVOList.callbackFun = OnPatchDownloadResult;

        if (string.IsNullOrEmpty(mainAssetBundle))
        {
            Debug.LogErrorFormat("[BookObjectMgr] RequestDownload mainAssetBundle is NULL for assetName{0}", assetName);
        }

        var mainReqVO = new ReqVO { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, mainAssetBundle) };
        reqVOList.reqList.Add(mainReqVO);

        string[] dependAssets = manifestObject.GetAllDependencies(mainAssetBundle);
        if (dependAssets != null)
        {
            for (int i = 0; i < dependAssets.Length; ++i)
            {
                if (string.IsNullOrEmpty(dependAssets[i]))
                {
                    Debug.LogErrorFormat("[BookObjectMgr] RequestDownload Dependencies is NULL for mainAssetBundle{0}", mainAssetBundle);
                    continue;
                }
                var reqVO = new ReqVO { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, dependAssets[i]) };
                reqVOList.reqList.Add(reqVO);
            }
        }

        List<BundlesForDownload> invalidDownloadRequest = GetInvalidDownload(assignObject, mainAssetBundle, assetName);
        if (invalidDownloadRequest != null)
        {
            for (int i = 0; i < invalidDownloadRequest.Count; ++i)
            {
                requestBundlesList.Remove(invalidDownloadRequest[i]);
            }
        }

        // The request stays in requestBundlesList until a successful download of its main bundle
        // is reported.
        requestBundlesList.Add(bundleData);
        AppLove.Instance.patchSystem.PatchAssetBundle(reqVOList, true);
    }

    /// <summary>
    /// Uses the same superseding rule as FindInValidLoading, except that targetless entries match
    /// on asset and main bundle only, not on manifest.
    /// </summary>
    private List<BundlesForDownload> GetInvalidDownload(UnityEngine.Object assignObject, string bundleName, string assetName)
    {
        List<BundlesForDownload> invalidDownload = new List<BundlesForDownload>();
        for (int i = 0; i < requestBundlesList.Count; ++i)
        {
            BundlesForDownload request = requestBundlesList[i];
            if (assignObject == request.assignObject)
            {
                if (assignObject != null)
                {
                    invalidDownload.Add(request);
                }
                else if (request.assetName == assetName && request.mainAssetBundle == bundleName)
                {
                    invalidDownload.Add(request);
                }
            }
        }
        return invalidDownload;
    }

    /// <summary>
    /// On error the matching requests stay in requestBundlesList and nothing is loaded. On success
    /// every waiting request whose main bundle equals the response parameter is loaded, with Image
    /// mode needing a target and the other modes a callback. Every matched entry is removed.
    /// </summary>
    private void OnPatchDownloadResult(RespVOList response)
    {
        if (response.errorCode != 0)
        {
            LoveLog.ErrorFormat(LoveLogTag.BookObjectMgr, "[BookObjectMgr] Download Error,{0} {1}", response.respParam, response.errorStr);
            return;
        }
        string downloadBundleName = response.respParam;

        LoveLog.DebugFormat(LoveLogTag.BookObjectMgr, "[BookObjectMgr] PatchDownloadCallback with BundleName {0} ", downloadBundleName);
        List<BundlesForDownload> invalidRequest = new List<BundlesForDownload>();
        lock (requestBundlesList)
        {
            for (int i = 0; i < requestBundlesList.Count; ++i)
            {
                BundlesForDownload request = requestBundlesList[i];
                if (request.IsContaisBundle(downloadBundleName))
                {
                    invalidRequest.Add(request);
                    if (curObjectType == BookObjectType.Image)
                    {
                        if (request.assignObject != null)
                        {
                            LoadingAsset(request.assignObject, request.manifestName, request.assetName, request.callback);
                        }
                    }
                    else
                    {
                        if (request.callback != null)
                        {
                            LoadingAsset(request.assignObject, request.manifestName, request.assetName, request.callback);
                        }
                    }
                }
            }

            // Entries are removed after the scan, so the index loop over requestBundlesList does
            // not shift while it runs.
            for (int j = 0; j < invalidRequest.Count; ++j)
            {
                requestBundlesList.Remove(invalidRequest[j]);
            }
        }
    }
    #endregion Extension Functions

    #region Tool functions
    private UsedObject GetUsedObject(UnityEngine.Object obj)
    {
        for (int i = 0; i < usedObjectList.Count; ++i)
        {
            if (usedObjectList[i].obj == obj)
            {
                return usedObjectList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Matches on both bundle and manifest, so the same bundle name under another manifest counts
    /// as a different bundle.
    /// </summary>
    private bool IsBundleUsed(string bundle, string manifestName)
    {
        for (int i = 0; i < usedObjectList.Count; ++i)
        {
            if (usedObjectList[i].bundle == bundle && usedObjectList[i].manifestName == manifestName)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Linear scan that returns the first entry matching both bundle and manifest, or null.
    /// </summary>
    private BundleReference GetBundleReference(string bundle, string manifestName)
    {
        foreach (BundleReference refer in bundleReferenceList)
        {
            if (refer.bundle == bundle && refer.manifestName == manifestName )
            {
                return refer;
            }
        }
        return null;
    }
    #endregion Tool functions
}

/// <summary>
/// Carries one request through the manifest queue and the download wait; mainAssetBundle is null
/// while queued and is set once the bundle is resolved.
/// </summary>
public class BundlesForDownload
{
    public string mainAssetBundle;
    public string assetName;
    public string manifestName;
    public Callback<UnityEngine.Object, UnityEngine.Object> callback;
    public UnityEngine.Object assignObject;

    public BundlesForDownload(string manifestName, string mainBundle, string asset, UnityEngine.Object assignObject, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        this.assignObject = assignObject;
        this.manifestName = manifestName;
        this.mainAssetBundle = mainBundle;
        this.assetName = asset;
        this.callback = callback;
    }

    /// <summary>
    /// Compares the main bundle only, so a response named after a dependency matches no request.
    /// </summary>
    public bool IsContaisBundle(string bundle)
    {
        if (mainAssetBundle == bundle)
        {
            return true;
        }
        return false;
    }
}

/// <summary>
/// referenceCount is the number of loads to undo and starts at 1 when the entry is created on a
/// first load.
/// </summary>
public class BundleReference
{
    public string bundle;
    public string manifestName;
    public int referenceCount;
    public BundleReference(string bundle, string manifestName, int referenceCount)
    {
        this.bundle = bundle;
        this.manifestName = manifestName;
        this.referenceCount = referenceCount;
    }
}

/// <summary>
/// Holds a pending load; bundleName is the name reported by AssetBundleManager and is used for
/// reference counting and for finding superseded loads.
/// </summary>
public class LoadingAssetBundle
{
    public UnityEngine.Object assignObject;
    public string manifestName;
    public string assetName;
    public string bundleName;
    public Callback<UnityEngine.Object, UnityEngine.Object> callback;

    public LoadingAssetBundle(UnityEngine.Object assignObject, string manifestName, string bundleName, string assetName, Callback<UnityEngine.Object, UnityEngine.Object> callback)
    {
        this.assignObject = assignObject;
        this.manifestName = manifestName;
        this.assetName = assetName;
        this.callback = callback;
        this.bundleName = bundleName;
    }
}
