/*
 * Owns the patch loaders and is the single entry point for patch requests. Construction applies
 * global BestHTTP settings, creates one persistent GameObject and attaches six loader components
 * to it. It also routes the loaders' log, warning and error events into this class. Dispose aborts
 * all loaders, unhooks those events and destroys the components. Public methods either hand a
 * request list straight to one loader, or pass it to the shared PatchPro services together with
 * the loader that should do the work. Whenever RESUME_DOWNLOAD_FLAG is set, asset bundle
 * downloads, progress queries and callback removal all go through the binary loader instead of the
 * asset bundle loader.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BestHTTP;

public class PatchProSystem
{
    #region 构造/析构

    /// <summary>
    /// Construction has side effects: it changes process-wide HTTPManager settings and adds a new
    /// GameObject on each call.
    /// </summary>
    public PatchProSystem()
    {
        this.Init();
    }

    #endregion

    #region Init

    private void Init()
    {
        this.OnInit();
    }

    /// <summary>
    /// Aborting comes first in OnDispose, so the loaders still exist when their Abort runs.
    /// </summary>
    public void Dispose()
    {
        this.OnDispose();
    }

    #endregion

    #region OnLC

    private const string PATCH_PRO_LOADER_NAME = "PatchProLoader";
    private PatchProAssetBundleLoader patchAssetBundleLoader;
    private PatchProBinaryLoader patchBinaryLoader;
    private PatchProConfigLoader patchConfigLoader;
    private PatchProTexture2DLoader patchTextureLoader;
    private PatchProTextLoader patchTextLoader;
    private PatchProMiscLoader patchMiscLoader;

    private void OnInit()
    {
        // These HTTPManager settings are static and apply to every BestHTTP request in the
        // process. Only exceptions are logged, the cache is off, and each server gets at most 5
        // connections.
        HTTPManager.Logger.Level = BestHTTP.Logger.Loglevels.Exception;
        HTTPManager.IsCachingDisabled = true;
        HTTPManager.MaxConnectionPerServer = PatchProConst.MAX_CONCURRENT_NUM;

        GameObject go = new GameObject(PATCH_PRO_LOADER_NAME);
        // DontDestroyOnLoad keeps the loaders alive across scene loads, so a scene change does not
        // remove them.
        GameObject.DontDestroyOnLoad(go);

        // All six loaders are separate components on the same GameObject.
        this.patchAssetBundleLoader = go.AddComponent<PatchProAssetBundleLoader>();
        this.patchBinaryLoader = go.AddComponent<PatchProBinaryLoader>();
        this.patchConfigLoader = go.AddComponent<PatchProConfigLoader>();
        this.patchTextureLoader = go.AddComponent<PatchProTexture2DLoader>();
        this.patchTextLoader = go.AddComponent<PatchProTextLoader>();
        this.patchMiscLoader = go.AddComponent<PatchProMiscLoader>();

        // Every loader feeds the same three handlers, so messages cannot be told apart by loader
        // here.
        this.patchAssetBundleLoader.OnLog += this.OnLog;
        this.patchAssetBundleLoader.OnWarning += this.OnWarning;
        this.patchAssetBundleLoader.OnError += this.OnError;

        this.patchBinaryLoader.OnLog += this.OnLog;
        this.patchBinaryLoader.OnWarning += this.OnWarning;
        this.patchBinaryLoader.OnError += this.OnError;

        this.patchConfigLoader.OnLog += this.OnLog;
        this.patchConfigLoader.OnWarning += this.OnWarning;
        this.patchConfigLoader.OnError += this.OnError;

        this.patchTextureLoader.OnLog += this.OnLog;
        this.patchTextureLoader.OnWarning += this.OnWarning;
        this.patchTextureLoader.OnError += this.OnError;

        this.patchTextLoader.OnLog += this.OnLog;
        this.patchTextLoader.OnWarning += this.OnWarning;
        this.patchTextLoader.OnError += this.OnError;

        this.patchMiscLoader.OnLog += this.OnLog;
        this.patchMiscLoader.OnWarning += this.OnWarning;
        this.patchMiscLoader.OnError += this.OnError;
    }

    private void OnDispose()
    {
        // Abort runs while the handlers are still attached, so any messages raised during the
        // abort still reach OnWarning and OnError.
        this.AbortAll();

        this.patchAssetBundleLoader.OnLog -= this.OnLog;
        this.patchAssetBundleLoader.OnWarning -= this.OnWarning;
        this.patchAssetBundleLoader.OnError -= this.OnError;
        // GameObject.Destroy on a component removes that component at the end of the frame.
        GameObject.Destroy(this.patchAssetBundleLoader);

        this.patchBinaryLoader.OnLog -= this.OnLog;
        this.patchBinaryLoader.OnWarning -= this.OnWarning;
        this.patchBinaryLoader.OnError -= this.OnError;
        GameObject.Destroy(this.patchBinaryLoader);

        this.patchConfigLoader.OnLog -= this.OnLog;
        this.patchConfigLoader.OnWarning -= this.OnWarning;
        this.patchConfigLoader.OnError -= this.OnError;
        GameObject.Destroy(this.patchConfigLoader);

        this.patchTextureLoader.OnLog -= this.OnLog;
        this.patchTextureLoader.OnWarning -= this.OnWarning;
        this.patchTextureLoader.OnError -= this.OnError;
        GameObject.Destroy(this.patchTextureLoader);

        this.patchTextLoader.OnLog -= this.OnLog;
        this.patchTextLoader.OnWarning -= this.OnWarning;
        this.patchTextLoader.OnError -= this.OnError;
        GameObject.Destroy(this.patchTextLoader);

        this.patchMiscLoader.OnLog -= this.OnLog;
        this.patchMiscLoader.OnWarning -= this.OnWarning;
        this.patchMiscLoader.OnError -= this.OnError;
        GameObject.Destroy(this.patchMiscLoader);
    }

    /// <summary>
    /// Log messages are discarded; only warnings and errors are passed on to PatchProUtilily.
    /// </summary>
    private void OnLog(string _msg, params object[] _args)
    {
    }

    private void OnWarning(string _msg, params object[] _args)
    {
        PatchProUtilily.Warning(_msg, _args);
    }

    private void OnError(string _msg, params object[] _args)
    {
        PatchProUtilily.Err(_msg, _args);
    }

    #endregion

    #region Public

    #region 补丁

    /// <summary>
    /// With _versionCheck true, the list goes through patchResourceService together with the loader
    /// to use. That is the binary loader when resume download is on, otherwise the asset bundle
    /// loader. With false, the list goes straight to the asset bundle loader's Patch and the
    /// service is bypassed.
    /// </summary>
    public void PatchAssetBundle(ReqVOList _reqList, bool _versionCheck = true)
    {
        if (_versionCheck)
        {
            if (PatchProConst.RESUME_DOWNLOAD_FLAG)
            {
                // The early return stops the asset bundle path from also running for the same
                // list.
                PatchPro.patchResourceService.PatchBinaryWithoutDenpendencies(_reqList, this.patchBinaryLoader);
                return;
            }

            PatchPro.patchResourceService.PatchAssetBundleWithoutDenpendencies(_reqList, this.patchAssetBundleLoader);
        }
        else
        {
            this.patchAssetBundleLoader.Patch(_reqList);
        }
    }

    public long GetPatchSize(ReqVOList _reqList)
    {
        // The size comes entirely from the resource service; no loader is involved.
        return PatchPro.patchResourceService.GetPatchSize(_reqList);
    }

    public void PatchManifest(ReqVOList _reqList, bool _versionCheck = true)
    {
        // Manifests are fetched by the asset bundle loader, without going through the resource
        // service.
        this.patchAssetBundleLoader.Patch(_reqList);
    }

    public void PatchBinary(ReqVOList _reqList, bool _versionCheck = true)
    {
        this.patchBinaryLoader.Patch(_reqList);
    }

    public void PatchConfig(ReqVOList _reqList, bool _versionCheck = true)
    {
        this.patchConfigLoader.Patch(_reqList);
    }

    public void PatchTexture2D(ReqVOList _reqList, bool _versionCheck = true)
    {
        this.patchTextureLoader.Patch(_reqList);
    }

    public void PatchText(ReqVOList _reqList, bool _versionCheck = true)
    {
        this.patchTextLoader.Patch(_reqList);
    }

    public void PatchMisc(ReqVOList _reqList, bool _versionCheck = true)
    {
        this.patchMiscLoader.Patch(_reqList);
    }

    /// <summary>
    /// Aborts each of the six loaders in turn; OnDispose calls this before detaching events.
    /// </summary>
    public void AbortAll()
    {
        this.patchAssetBundleLoader.Abort();
        this.patchBinaryLoader.Abort();
        this.patchConfigLoader.Abort();
        this.patchTextureLoader.Abort();
        this.patchTextLoader.Abort();
        this.patchMiscLoader.Abort();
    }

    #endregion

    #region 补丁 版本控制

    public void CheckVersionConfig(System.Action<int> _callback)
    {
        // The callback receives an int from the version service, which sets its meaning.
        PatchPro.patchVersionService.Check(_callback);
    }

    #endregion

    #region 资源定位

    public PatchProResLocation GetLocation(string _fileName)
    {
        return PatchProUtilily.GetLocation(_fileName);
    }

    #endregion

    #region 静态数据目录

    public string GetStaticDataDir()
    {
        return PatchProData.staticDataFileDir;
    }

    #endregion

    #region 删除所有断点续传的键

    public void DeleteAllResumDownloadKeys()
    {
        // Only the binary loader is asked, since it is the loader the resume-download path hands
        // to the service.
        this.patchBinaryLoader.DeleteAllResumDownloadKeys();
    }

    #endregion

    public Dictionary<string, string> GetBundleDict(string _configFileName)
    {
        return PatchPro.patchVersionService.GetBundleDictWithLocalConfig(_configFileName);
    }
    public string GetVideoPath(string _fileName, bool _fullPathFLag = false)
    {
        // _fullPathFLag picks GetFullVideoPath over GetVideoPath; both come from PatchProUtilily.
        return _fullPathFLag
            ? PatchProUtilily.GetFullVideoPath(_fileName)
            : PatchProUtilily.GetVideoPath(_fileName);
    }

    #region 资源是否下载过

    /// <summary>
    /// 请求下载过？
    /// </summary>
    public bool IsDownloaded(ReqVO _reqVO)
    {
        return PatchPro.patchResourceService.IsDownloaded(_reqVO);
    }

    /// <summary>
    /// 集合全部下载过？
    /// </summary>
    public bool IsDownloaded(ReqVOList _reqList)
    {
        return PatchPro.patchResourceService.IsDownloaded(_reqList);
    }

    #region 资源是否正下载

    /// <summary>
    /// 请求下载中？
    /// </summary>
    public bool IsDownloading(ReqVO _reqVO)
    {
        // Picks the same loader that PatchAssetBundle picks under the same flag, so the query is
        // paired with the loader that received the request.
        if (PatchProConst.RESUME_DOWNLOAD_FLAG)
        {
            return PatchPro.patchResourceService.IsDownloading(_reqVO, this.patchBinaryLoader);
        }

        return PatchPro.patchResourceService.IsDownloading(_reqVO, this.patchAssetBundleLoader);
    }

    /// <summary>
    /// 集合中下载中？
    /// </summary>
    public bool IsDownloading(ReqVOList _reqList)
    {
        if (PatchProConst.RESUME_DOWNLOAD_FLAG)
        {
            return PatchPro.patchResourceService.IsDownloading(_reqList, this.patchBinaryLoader);
        }

        return PatchPro.patchResourceService.IsDownloading(_reqList, this.patchAssetBundleLoader);
    }

    public void RemoveCallback(ReqVOList _reqList)
    {
        // Uses the same flag-based loader choice as PatchAssetBundle and IsDownloading.
        if (PatchProConst.RESUME_DOWNLOAD_FLAG)
        {
            PatchPro.patchResourceService.RemoveCallback(_reqList, this.patchBinaryLoader);
        }
        else
        {
            PatchPro.patchResourceService.RemoveCallback(_reqList, this.patchAssetBundleLoader);
        }
    }

    #endregion

    #endregion

    #endregion
}
