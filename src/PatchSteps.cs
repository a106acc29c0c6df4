/*
 * Runs the resource patch sequence after login. It checks the version config, reinitialises static
 * data, fetches the public and then the system bundle manifest, builds a download list from the
 * system manifest, and downloads missing bundles before showing the enter-game button. Each step
 * starts the next from its completion callback, so the order is fixed. Every failure opens a
 * confirm prompt whose confirmation repeats only the failed step. The download list, its size and
 * the start time are kept in fields because separate callbacks restart and report the download.
 */
using Script.Services;
using System;
using System.Collections;
using UnityEngine;

public class PatchSteps : MonoBehaviour
{
    /// <summary>
    /// Set by CheckPatchSystem. Every later step reports to this window, so the sequence must begin
    /// there.
    /// </summary>
    private UILogin uiLogin;

    /// <summary>
    /// Built when the system manifest arrives and reused unchanged for every download retry.
    /// </summary>
    private ReqVOList patchResRequestList;

    /// <summary>
    /// Byte total from GetPatchSize, reused for retries and in BI logs.
    /// </summary>
    private long patchSize;

    /// <summary>
    /// Start time in milliseconds, reset on each download attempt and used to log durations.
    /// </summary>
    private double patchStartTime;

    /// <summary>
    /// Last progress value that was logged, so schedule logs are written about once per tenth.
    /// </summary>
    private float lastRecordProgress = 0;

    public void CheckPatchSystem(UILogin loginUi)
    {
        uiLogin = loginUi;
        LoveLog.Info(LoveLogTag.Login, "Request Public Manifest [START]");
        uiLogin.ShowStateTips("数据通信中...", true);
        Singleton<TLogBIService>.Instance.LogEvent("Patch configuration file_apply", "NULL");
        AppLove.Instance.patchSystem.CheckVersionConfig(delegate (int errorCode)
        {
            // Only a positive code counts as failure; zero or a negative code continues. Declining
            // the prompt leaves the sequence stopped.
            if (errorCode > 0)
            {
                UIPromp.OpenWith(UIPromp.PrompType.Confirm, title: "提示", msg: "更新失败，请重试", callBack: delegate (bool res)
                {
                    if (res)
                    {
                        CheckPatchSystem(uiLogin);
                    }
                }, "PatchVersionError",true);
            }
            else
            {
                Singleton<TLogBIService>.Instance.LogEvent("Patch configuration file_success", "NULL");
                StartCoroutine(ReInitStaticDataCo());
            }
        });
    }

    private IEnumerator ReInitStaticDataCo()
    {
        Singleton<TLogBIService>.Instance.LogEvent("Patch configuration file_success", "NULL");
        UnitySingleton<StaticDataMgr>.Instance.Init();
        // Polls once per frame until StaticDataMgr reports completion, so manifests are requested
        // only after that.
        while (!UnitySingleton<StaticDataMgr>.Instance.IsInitFinish)
        {
            yield return null;
        }
        Singleton<TLogBIService>.Instance.LogEvent("Patch configuration file_success", "NULL");
        RequestPublicManifest();
    }

    private void RequestPublicManifest()
    {
        Singleton<TLogBIService>.Instance.LogEvent("Patch configuration file_success", "NULL");
        BundleManifestService.Instance.RequestManifest(BundleUtil.PublicManifestName, delegate (AssetBundleManifest manifestObject)
        {
            if (null != manifestObject)
            {
                Singleton<TLogBIService>.Instance.LogEvent("PublicManifest updated_success", "NULL");
                RequestSystemManifest();
            }
            else
            {
                // A null manifest signals failure, and the prompt retries only the public manifest
                // request.
                OnPublicUpdateError(string.Empty);
            }
        });
    }

    private void OnPublicUpdateError(string msg)
    {
        UIPromp.OpenWith(UIPromp.PrompType.Confirm, title: "提示", msg: "检查更新失败，请重试", callBack: delegate (bool res)
        {
            if (res)
            {
                RequestPublicManifest();
            }
        },"NULL",true);
    }

    private void RequestSystemManifest()
    {
        Singleton<TLogBIService>.Instance.LogEvent("SystemManifestUpdate_Start", "NULL");
        BundleManifestService.Instance.RequestManifest(BundleUtil.SysManifestName, delegate (AssetBundleManifest manifestObject)
        {
            if (null != manifestObject)
            {
                Singleton<TLogBIService>.Instance.LogEvent("SystemManifestUpdate_End", "NULL");
                patchResRequestList = CreateResRequestList(manifestObject);
                PrepareDownloadPatchRes();
            }
            else
            {
                OnGetSystemManifestError("config");
            }
        }, true);
    }

    private void OnGetSystemManifestError(string msg)
    {
        LoveLog.InfoFormat(LoveLogTag.StartGame, "[更新流程] 系统资源 更新失败  " + msg);
        UIPromp.OpenWith(UIPromp.PrompType.Confirm, title: "提示", msg: "下载失败，请重试", callBack: delegate (bool res)
        {
            if (res)
            {
                RequestSystemManifest();
            }
        },"NULL",true);
    }

    private ReqVOList CreateResRequestList(AssetBundleManifest manifestObject)
    {
        ReqVOList resRequestList = new ReqVOList()
        {
            respVOList = new RespVOList(),
            callbackFun = OnDownloadPatchResFinished,
            OnProgressCallbackFun = OnDownloadingProgressUpdate
        };
        string[] bundleArr = manifestObject.GetAllAssetBundles();
        for (int i = 0; i < bundleArr.Length; ++i)
        {
            // The system manifest's own bundle is left out of the download list, and every other
            // bundle path is resolved against the system manifest name.
            if (bundleArr[i] == BundleUtil.SysManifestName)
            {
                continue;
            }
            ReqVO reqVO = new ReqVO()
            {
                ResourcesType = PatchProResourcesType.AssetBundle,
                FilePathWithoutType = BundleUtil.GetPatchFilePath(BundleUtil.SysManifestName, bundleArr[i])
            };
            resRequestList.reqList.Add(reqVO);
        }
        return resRequestList;
    }

    private void PrepareDownloadPatchRes()
    {
        PatchProSystem patchProSystem = AppLove.Instance.patchSystem;
        patchSize = patchProSystem.GetPatchSize(patchResRequestList);
        var isWiFi = LoveSdkService.Instance.CheckNetworkIsWIFI();
        // A size of zero means nothing is missing, so the player can enter directly. A positive
        // size off Wi-Fi needs the player's consent, and declining logs the size and quits.
        if (patchSize > 0)
        {
            if (!isWiFi)
            {
                string sizeString = UIUtil.FileSizeToString(patchSize);
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, title: "提示", msg: string.Format("需要更新资源才可以继续进行游戏。\n资源大小为{0}.(建议WIFI下载)", sizeString), callBack: delegate (bool click)
                {
                    if (click)
                    {
                        StartDownloadPatchRes(patchSize);
                    }
                    else
                    {
                        Singleton<TLogBIService>.Instance.LogEvent("Patch download_deny_" + patchSize.ToString(), "NULL");
                        Application.Quit();
                    }
                },"CheckUpdate",true);
            }
            else
            {
                StartDownloadPatchRes(patchSize);
            }
        }
        else
        {
            LoveLog.Debug(LoveLogTag.StartGame, "[更新流程] Patch 不需要更新");
            uiLogin.ShowEnterGame();
        }
    }

    private void StartDownloadPatchRes(long size)
    {
        // Resetting the recorded progress lets a retried download log its tenths again from zero.
        lastRecordProgress = 0;
        patchStartTime = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
        Singleton<TLogBIService>.Instance.LogEvent(string.Format("Patch download_apply start"), string.Format("size:{0}", size));
        PatchProSystem patchProSystem = AppLove.Instance.patchSystem;
        // Completion and progress arrive through the callbacks set in CreateResRequestList.
        patchProSystem.PatchAssetBundle(patchResRequestList, true);
        float progress = 0f;
        uiLogin.ShowProgressTips(progress, GetDownloadTips(0, size, 0));
    }

    private void OnDownloadPatchResFinished(RespVOList _vo)
    {
        // Error code 0 means success. Any other code offers a retry of the full download with the
        // same list and size.
        if (_vo.errorCode == 0)
        {
            LoveLog.Debug(LoveLogTag.StartGame, "[更新流程] Patch 完成");
            double endTime = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
            Singleton<TLogBIService>.Instance.LogEvent(string.Format("Patch download_apply finish"), string.Format("duration:{0}", endTime - patchStartTime));
            uiLogin.ShowEnterGame();
        }
        else
        {
            LoveLog.InfoFormat(LoveLogTag.StartGame, "[更新流程] Patch失败" + _vo.errorStr);
            UIPromp.OpenWith(UIPromp.PrompType.Confirm, title: "提示", msg: "下载失败，请重试", callBack: delegate (bool res)
            {
                if (res)
                {
                    StartDownloadPatchRes(patchSize);
                }
            }, "NULL", true);
        }
    }

    private void OnDownloadingProgressUpdate(long downloadedSize, long totalSize, float progress)
    {
        // Progress is compared by tenths. For example, last 0.25 (tenth 2) and new 0.31 (tenth 3)
        // logs and stores 0.31, while 0.29 (tenth 2) does not. The window is updated on every call
        // regardless.
        int floorProgress = (int)(progress*10);
        int floatProgress = (int)(lastRecordProgress*10);
        if (progress > lastRecordProgress && floorProgress > floatProgress)
        {
            lastRecordProgress = progress;
            double currTime = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
            Singleton<TLogBIService>.Instance.LogEvent(string.Format("Patch download_schedule"), string.Format("progress:{0},duration:{1}", progress, currTime - patchStartTime));
        }
        uiLogin.ShowProgressTips(progress, GetDownloadTips(downloadedSize, totalSize, progress));
    }

    private string GetDownloadTips(long downloadedSize, long totalSize, float progress)
    {
        string unitStr = "Kb";
        float unitFactor = 1024;
        // Totals of at least 1 MiB are shown in M (1,048,576 bytes), and smaller ones in Kb (1,024
        // bytes). For example, 2,621,440 of 5,242,880 bytes at progress 0.5 reads 50.00% and
        // 2.50M/5.00M.
        if (totalSize >= 1 * 1024 * 1024)
        {
            unitStr = "M";
            unitFactor = 1 * 1024 * 1024;
        }
        string downloadedSizeInUnit = string.Format("{0:N2}{1}", downloadedSize / unitFactor,unitStr);
        string totalSizeInUnit = string.Format("{0:N2}{1}", totalSize / unitFactor, unitStr);
        string progressInUnit = string.Format("{0:N2}%", progress * 100);
        return string.Format("资源下载中...{0} (已下载{1}/总大小{2})", progressInUnit, downloadedSizeInUnit, totalSizeInUnit);
    }
}
