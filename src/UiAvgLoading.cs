/*
 * Loading window shown before an AVG chapter plays. It asks the server for read data matching the
 * read type, fetches the book series manifest, and collects every bundle that the chapter, its
 * clothes, global data and ending screens need. It then patches them and calls the caller's (bool,
 * string) callback. Control runs InitWith, RequestPlay, PrepareDownload, RequestManifest,
 * DownloadChapterRes, then OnDownloadChapterResFinish, and the server reply is cached in
 * bookSeriesName, chapterReList and readBookReturn for the later steps. The bar blends a timed
 * fake fill up to simulatorWeight with real download progress scaled into the rest, and Update
 * pushes that value every frame.
 */
using UnityEngine;
using System.Collections.Generic;
using PB;
using UnityEngine.UI;
using Google.Protobuf.Collections;

public class UiAvgLoading : WindowBase
{
    public static string AssetName = "UiAvgLoading";
    /// <summary>
    /// Static copy of the last OpenWith parameter; GetWindowValue reads it instead of playParam.
    /// </summary>
    private static AvgPlayParam sPlayParam;
    public Image bgImg;
    public UIProgress progressUi;
    public Text randomTipsText;

    private string bookSeriesName;//在我们的项目中，此处我们用的是书名和游戏名一致。
    private PB.ChapterResList chapterReList;
    private PB.ReadBookRet readBookReturn;//读书返回用来查看下载游戏记录和阅读记录
    private AvgPlayParam playParam;//请求所需要的数据

    private bool simulatorProgressCtrl = false;//模拟进度是否开启
    private float curSimulatorProgress = 0;//模拟进度
    private float startSimulateTime;//开始模拟时间
    /// <summary>
    /// Zero or less turns off both the timed fill and the base offset returned by GetBaseProgress.
    /// </summary>
    public int allowedSimulatorProgress = 1;//是否允许模拟进度条 
    /// <summary>
    /// With the default 0.3, the fake fill covers the first 30% of the bar and real download
    /// progress fills the remaining 70% on top of it.
    /// </summary>
    private float simulatorWeight = 0.3f;//模拟部分权重
    /// <summary>
    /// Seconds the lerp takes to go from 0 to simulatorWeight.
    /// </summary>
    private float simulateTime = 3f;//模拟进度条持续时间

    /// <summary>
    /// Millisecond timestamp of the last tip change, compared in Update against a 5000 ms gap.
    /// </summary>
    private double lastRandomTipsTime = 0;
    private double tempRandomTipsTime;//临时变量

    public static void OpenWith(AvgPlayParam param)
    {
        sPlayParam = param;
        WindowMgr.Instance.ShowWindow<UiAvgLoading>(AssetName, (UiAvgLoading wnd) =>
        {
            wnd.InitWith(param);
        }, fromUi: param.fromUi);
    }

    /// <summary>
    /// BeginSimulateProgress writes to progressUi without a null check, so the prefab must assign
    /// it before this runs.
    /// </summary>
    public void InitWith(AvgPlayParam param)
    {
        playParam = param;
        Singleton<AvgStoryCtrl>.Instance.avgPlayParam = param;
        this.BeginSimulateProgress();
        RequestPlay();
    }

    //通过网络请求获取所需要的数据
    private void RequestPlay()
    {
        // Each reply callback closes the window on a null reply without invoking
        // playParam.callback. A read type matching no branch sends no request at all.
        if (playParam.readType == BookReadType.ReadType_ReadExtra)
        {
            Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestReadExtraStory(playParam.ownerBookId, playParam.ownerChacracterId, playParam.bookId, playParam.chapterId, playParam.extraStoryType, playParam.bookSeriesName, playParam.enterAvgSource, (retData) =>
            {
                if (retData == null)
                {
                    WindowMgr.Instance.DestroyWindow(AssetName);
                    return;
                }

                PrepareDownload(playParam.bookSeriesName, retData, playParam.callback);
            });
        }
        else if (playParam.readType == BookReadType.ReadType_ReadContinue || playParam.readType == BookReadType.ReadType_ReadNewChapter)
        {
            // Continue and new-chapter reads send the last saved record for this book and save
            // slot.
            Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestReadAvgBook(playParam.bookId,
            playParam.chapterId, Singleton<AvgPLayRecord>.Instance.GetLastRecord(playParam.bookId, playParam.saveIndex),
                playParam.saveIndex, playParam.bookSeriesName, playParam.enterAvgSource,
                (retData) =>
                {
                    if (retData == null)
                    {
                        WindowMgr.Instance.DestroyWindow(AssetName);
                        return;
                    }

                    PrepareDownload(playParam.bookSeriesName, retData, playParam.callback);

                    // The new-chapter history entry is keyed by save slot, book and chapter, and
                    // is created after PrepareDownload has started.
                    if (playParam.readType == BookReadType.ReadType_ReadNewChapter)
                    {
                        HistoryKey key = new HistoryKey(playParam.saveIndex, playParam.bookId, playParam.chapterId);
                        Singleton<AvgPLayRecord>.Instance.CreateNewHistory(key);
                    }
                }, playParam.costType);
        }
        else if (playParam.readType == BookReadType.ReadType_ReReadBook)
        {
            // Reread replies wrap the read data in BookRet. Here the history entry is keyed to
            // chapter 1 rather than the requested chapterId.
            Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestBookReread(playParam.bookId,
            playParam.chapterId, playParam.saveIndex,
                playParam.bookSeriesName, playParam.enterAvgSource,
                (retData) =>
                {
                    if (retData == null)
                    {
                        WindowMgr.Instance.DestroyWindow(AssetName);
                        return;
                    }

                    PrepareDownload(playParam.bookSeriesName, retData.BookRet, playParam.callback);

                    HistoryKey key = new HistoryKey(playParam.saveIndex, playParam.bookId, 1);
                    Singleton<AvgPLayRecord>.Instance.CreateNewHistory(key);
                });
        }
        else if (playParam.readType == BookReadType.ReadType_ReReadChapter)
        {
            Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestChapterReread(playParam.bookId,
            playParam.chapterId, playParam.saveIndex,
                playParam.bookSeriesName, playParam.enterAvgSource,
                (retData) =>
                {
                    if (retData == null)
                    {
                        WindowMgr.Instance.DestroyWindow(AssetName);
                        return;
                    }

                    GameEventMgr.Instance.FireEvent(81003);
                    PrepareDownload(playParam.bookSeriesName, retData.BookRet, playParam.callback);
                }, playParam.costType);
            // Unlike the other branches, this history entry is created when the request is sent,
            // not in the reply, so it exists even when the reply is null.
            HistoryKey key = new HistoryKey(playParam.saveIndex, playParam.bookId, playParam.chapterId);
            Singleton<AvgPLayRecord>.Instance.CreateNewHistory(key);
        }
    }

    /// <summary>
    /// With completeBundle equal to 1, success is reported at once and nothing is cached or
    /// downloaded. Otherwise the reply is stored for RequestManifest and DownloadChapterRes, which
    /// read these fields.
    /// </summary>
    private void PrepareDownload(string bookSeries, PB.ReadBookRet bookRet, Callback<bool, string> callback)
    {
        var retData = bookRet.ResList;
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle == 1)
        {
            playParam.callback(true, null);
            return;
        }

        bookSeriesName = bookSeries;
        chapterReList = retData;
        readBookReturn = bookRet;

        //记录第一次的游戏日志
        if (playParam.isFromGuideRegister)
        {
            Script.Services.TLogBIService.Instance.LogEvent("read novice book_success");
        }
        RequestManifest();
    }

    /// <summary>
    /// Any manifest reply, success or not, ends the fake fill, raising the bar to at least
    /// simulatorWeight. A null manifest offers a retry, which calls this method again, or a cancel,
    /// which reports false and closes the window.
    /// </summary>
    private void RequestManifest()
    {
        BundleManifestService.Instance.RequestManifest(bookSeriesName, (manifestObject) =>
        {
            EndSimulateProgress();
            if (null != manifestObject)
            {
                DownloadChapterRes();
            }
            else
            {
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_loading_05"), (bool res) =>
                {
                    if (res)
                    {
                        RequestManifest();
                    }
                    else
                    {
                        playParam.callback(false, null);
                        WindowMgr.Instance.DestroyWindow(AssetName);
                    }
                });
            }
        });
    }

    /// <summary>
    /// A fresh request list is built on every call, including retries from
    /// OnDownloadChapterResFinish.
    /// </summary>
    private void DownloadChapterRes()
    {
        ReqVOList reqListVo = new ReqVOList();
        reqListVo.callbackFun = OnDownloadChapterResFinish;
        reqListVo.OnProgressCallbackFun = this.OnDownloadingProgressUpdate;
        reqListVo.fullDiskCallbackFun = OnDiskFullCallback;

        // First request is the theme bundle from the public manifest; themeId 3 gives the name
        // "theme3".
        ReqVO titleVo = new ReqVO
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = BundleUtil.GetPatchFilePath(BundleUtil.PublicManifestName, string.Format("theme{0}", Singleton<AvgStoryCtrl>.Instance.themeId))
        };
        reqListVo.reqList.Add(titleVo);

        // These three calls must run before AddDownloadBundles, because they append bundle names
        // into chapterReList, which AddDownloadBundles then expands. On a retry they run again,
        // but AddBundle2ResList skips names already present, so the lists do not grow.
        AddAvgCloth2ResList(readBookReturn);
        AddGDataPrefabs2ResList();
        AddAvgResultRes2ResList(readBookReturn);
        AddDownloadBundles(bookSeriesName, chapterReList.ResList, ref reqListVo);
        AddDownloadBundles(BundleUtil.PublicManifestName, chapterReList.PublicResList, ref reqListVo);
        AddVideos(bookSeriesName, chapterReList.VideoList, ref reqListVo);

        bool isOpenAutoDownload = Singleton<GameDataMgr>.Instance.SysSettingData.IsAutoDownload;
        bool isWifi = Script.Services.LoveSdkService.Instance.CheckNetworkIsWIFI();
        long downloadSize = AppLove.Instance.patchSystem.GetPatchSize(reqListVo);

        // The size prompt appears only when auto-download is off, the network is not Wi-Fi, and
        // something remains to download; otherwise patching starts directly.
        if (!isOpenAutoDownload && !isWifi && downloadSize > 0)
        {
            UIPrompWithToggle.OpenWith(string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_loading_01"), UIUtil.FileSizeToString(downloadSize)),
                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_loading_02"),
                isOpenAutoDownload, (bool confirm, bool toggle) =>
                {
                    if (confirm)
                    {
                        // The setting can only be false here, since the prompt needs auto-download
                        // off, so only a checked toggle has anything to save.
                        if (toggle)
                        {
                            Singleton<GameDataMgr>.Instance.SysSettingData.IsAutoDownload = toggle;
                            Singleton<BusinessMgr>.Instance.settingBusiness.ReqeustSetting(Singleton<GameDataMgr>.Instance.SysSettingData, null);
                        }

                        AppLove.Instance.patchSystem.PatchAssetBundle(reqListVo, true);
                        progressUi.SetTipsText(UIUtil.GetDownloadTips(0, downloadSize, 0));
                    }
                    else
                    {
                        playParam.callback(false, null);
                        WindowMgr.Instance.DestroyWindow(AssetName);
                        // When the AVG was entered from the guide, a cancel also goes to the home
                        // page and clears that flag.
                        if (Singleton<BusinessMgr>.Instance.guideBusiness.m_enterAvgFromGuide == true)
                        {
                            UIManagePage.OpenWith(PageType.PageHome);
                            Singleton<BusinessMgr>.Instance.guideBusiness.m_enterAvgFromGuide = false;
                        }
                    }
                }, AssetName);
        }
        else
        {
            AppLove.Instance.patchSystem.PatchAssetBundle(reqListVo, true);
            progressUi.SetTipsText(UIUtil.GetDownloadTips(0, downloadSize, 0));
        }
    }

    /// <summary>
    /// Adds the icons of every TransactionPoint entry, only the first CaseEntrance entry's two
    /// templates and icon, and templateAsset1 of every Case entry.
    /// </summary>
    private void AddGDataPrefabs2ResList()
    {
        List<BookGlobalData> gEntrypoint = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.TransactionPoint);
        for (int i = 0; i < gEntrypoint.Count; i++)
        {
            var data = gEntrypoint[i];
            if (!string.IsNullOrEmpty(data.icon))
            {
                AddAsset2ResList(data.icon);
            }
        }
        List<BookGlobalData> caseTemplates = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.CaseEntrance);
        if (caseTemplates.Count > 0)
        {
            var gCase = caseTemplates[0];
            if (!string.IsNullOrEmpty(gCase.templateAsset1))
            {
                AddAsset2ResList(gCase.templateAsset1);
            }

            if (!string.IsNullOrEmpty(gCase.templateAsset2))
            {
                AddAsset2ResList(gCase.templateAsset2);
            }

            if (!string.IsNullOrEmpty(gCase.icon))
            {
                AddAsset2ResList(gCase.icon);
            }
        }

        List<BookGlobalData> caseTemplates2 = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.Case);
        for (int i = 0; i < caseTemplates2.Count; i++)
        {
            var gCase = caseTemplates2[i];
            if (!string.IsNullOrEmpty(gCase.templateAsset1))
            {
                AddAsset2ResList(gCase.templateAsset1);
            }
        }
    }

    /// <summary>
    /// A null cloth list adds nothing. Cloth ids that EditorStatic cannot resolve are skipped.
    /// </summary>
    private void AddAvgCloth2ResList(PB.ReadBookRet retData)
    {
        var cloths = retData.ClothList;
        if (null == cloths)
        {
            return;
        }
        for (int i = 0; i < cloths.Count; i++)
        {
            var clothes = Singleton<EditorStatic>.Instance.GetClothesWithId(cloths[i].CurrentClothId);
            if (null != clothes)
            {
                AddAsset2ResList(clothes.asset);
            }
        }
    }

	//图文系统资源
    private void AddAvgResultRes2ResList(PB.ReadBookRet retData)
    {
        // Adds three shared ending prefabs, then each ending scene's info prefab and optional CG
        // asset, then each non-null ending element's locked icon, unlocked icon and prefab. Empty
        // names are dropped by AddAsset2ResList.
        AddAsset2ResList(retData.EndingBasePerfab);
        AddAsset2ResList(retData.EndingCommPerfab);
        AddAsset2ResList(retData.EndingElemCommPerfab);

        for (int i = 0; i < retData.EndingSceneList.Count; i++)
        {
            var es = retData.EndingSceneList[i];
            AddAsset2ResList(es.Template.EndingScene.EndingInfoPerfab);
            if (es.Template.EndingScene.Cg != null)
            {
                AddAsset2ResList(es.Template.EndingScene.Cg.Template.CharacterGraph.Asset);
            }
        }
        for (int i = 0; i < retData.EndingElemList.Count; i++)
        {
            var ee = retData.EndingElemList[i];
            if (ee != null)
            {
                AddAsset2ResList(ee.Template.EndingElem.LockedIcon);
                AddAsset2ResList(ee.Template.EndingElem.UnlockedIcon);
                AddAsset2ResList(ee.Template.EndingElem.Prefab);
            }
        }
    }

    /// <summary>
    /// Resolves which bundle holds the asset for bookSeriesName, which PrepareDownload must already
    /// have set. Bundles resolved through the public manifest go to PublicResList, the rest to
    /// ResList. Unresolved assets are logged and dropped.
    /// </summary>
    private void AddAsset2ResList(string assetName)
    {
        if (string.IsNullOrEmpty(assetName))
        {
            return;
        }
        string manifestName;
        var bundleName = BundleManifestService.Instance.GetBookBundleName(bookSeriesName, assetName, out manifestName);
        if (!string.IsNullOrEmpty(bundleName))
        {
            if (manifestName == BundleUtil.PublicManifestName)
            {
                AddBundle2ResList(bundleName, true);
            }
            else
            {
                AddBundle2ResList(bundleName, false);
            }
        }
        else
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "can't  find  bundle name for bookseris {0} assetname {1}", bookSeriesName, assetName);
        }
    }

    /// <summary>
    /// Contains makes each add idempotent. Adding the same bundle name twice leaves one entry.
    /// </summary>
    private void AddBundle2ResList(string bundleName, bool isPublish)
    {
        if (isPublish)
        {
            if (!chapterReList.PublicResList.Contains(bundleName))
            {
                chapterReList.PublicResList.Add(bundleName);
            }
        }
        else
        {
            if (!chapterReList.ResList.Contains(bundleName))
            {
                chapterReList.ResList.Add(bundleName);
            }
        }
    }

    /// <summary>
    /// A full disk closes the window without invoking playParam.callback.
    /// </summary>
    private void OnDiskFullCallback()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    /// <summary>
    /// Each listed bundle becomes one request, followed by one request per dependency reported by
    /// the manifest. A manifest that is not loaded is logged, and the whole list is skipped.
    /// </summary>
    private void AddDownloadBundles(string manifestName, RepeatedField<string> bundleList, ref ReqVOList reqListVo)
    {
        var manifest = BundleManifestService.Instance.GetLoadedManifest(manifestName);
        if (null == manifest)
        {
            Debug.LogError("[UiAvgLoading] manifest is null for  " + manifestName);
            return;
        }
        for (int i = 0; i < bundleList.Count; i++)
        {
            var addBundle = bundleList[i];
            ReqVO playVo = new ReqVO() { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, addBundle) };
            reqListVo.reqList.Add(playVo);

            var deps = manifest.GetAllDependencies(addBundle);
            if (null != deps)
            {
                for (int j = 0; j < deps.Length; j++)
                {
                    ReqVO depsVo = new ReqVO() { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, deps[j]) };
                    reqListVo.reqList.Add(depsVo);
                }
            }
        }
    }

    /// <summary>
    /// Videos are requested as asset bundles of the given manifest, with no dependency lookup.
    /// </summary>
    private void AddVideos(string manifestName, RepeatedField<string> videoList, ref ReqVOList reqListVo)
    {
        for (int i = 0; i < videoList.Count; i++)
        {
            var addBundle = videoList[i];
            ReqVO playVo = new ReqVO() { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, addBundle) };
            reqListVo.reqList.Add(playVo);
        }
    }

    // 下载完成游戏下载相关bundle的回调
    private void OnDownloadChapterResFinish(RespVOList _vo)
    {
        // Success forces the bar to 1 and stops the fake fill, but only when progressUi exists,
        // then reports true.
        if (_vo.errorCode == (int)PatchProErrorCode.None)
        {
            if (null != progressUi)
            {
                curSimulatorProgress = 1;
                simulatorProgressCtrl = false;
            }
            playParam.callback(true, null);
        }
        else
        {
            LoveLog.Error(LoveLogTag.Avg, "[UiAvgLoading]DonloadChapterRes Error");
            // Retry rebuilds the whole request list via DownloadChapterRes. Cancel restores the
            // status bar and closes the window without invoking playParam.callback.
            UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", "下载失败，是否继续？", (bool res) =>
            {

                if (res)
                {
                    DownloadChapterRes();
                }
                else
                {
                    AppLove.Instance.SetStatusBarHiddenForIphoneX(false);
                    WindowMgr.Instance.DestroyWindow(AssetName);
                }
            });
        }
    }

    /// <summary>
    /// Maps download rate into the part of the bar above the base. With weight 0.3, a rate of 0.5
    /// gives 0.5 × 0.7 + 0.3 = 0.65. With simulation disallowed, the base is 0, so the same rate
    /// gives 0.35 and only the finish handler reaches 1.
    /// </summary>
    private void OnDownloadingProgressUpdate(long loadedSize, long totalSize, float rate)
    {
        var baseProgress = GetBaseProgress();
        curSimulatorProgress = rate * (1.0f - simulatorWeight) + baseProgress;
        progressUi.SetTipsText(UIUtil.GetDownloadTips(loadedSize, totalSize, rate));
    }

    //for analy
    public override string GetWindowValue()
    {
        // Reads the static sPlayParam, so it reflects the latest OpenWith call.
        return string.Format("bookId:{0},chapterId:{1}", sPlayParam.bookId, sPlayParam.chapterId);
    }

    /// <summary>
    /// The fake fill advances first, so the bar shows this frame's value. Download callbacks only
    /// change curSimulatorProgress and rely on this method to draw it.
    /// </summary>
    void Update()
    {
        SimulatProgress();
        if (null != progressUi)
        {
            progressUi.SetProgressRate(curSimulatorProgress);
        }

        if (randomTipsText != null)
        {
            tempRandomTipsTime = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
            // A new tip is shown at most once per 5000 ms.
            if (tempRandomTipsTime - lastRandomTipsTime >= 5000)
            {
                lastRandomTipsTime = tempRandomTipsTime;
                randomTipsText.text = UnitySingleton<StaticDataMgr>.Instance.GetLoadingTips();
            }
        }
    }

    #region 模拟下载进度条

    /// <summary>
    /// Lerps from 0 to simulatorWeight over simulateTime seconds. For example, 1.5 s after the
    /// start, t = 0.5, so the bar shows 0.15. Lerp clamps t, so at 3 s the value hits 0.3 and the
    /// flag clears. Once the value reaches the weight, the fill stops overwriting it.
    /// </summary>
    private void SimulatProgress()
    {
        if (allowedSimulatorProgress <= 0)
        {
            return;
        }

        if (simulatorProgressCtrl && curSimulatorProgress < simulatorWeight)
        {
            curSimulatorProgress = Mathf.Lerp(0, simulatorWeight, (Time.time - startSimulateTime) / simulateTime);
            if (curSimulatorProgress >= simulatorWeight)
            {
                simulatorProgressCtrl = false;
            }
        }
    }

    /// <summary>
    /// Resets the fill to 0 and records the start time that SimulatProgress measures from.
    /// </summary>
    private void BeginSimulateProgress()
    {
        curSimulatorProgress = 0;
        simulatorProgressCtrl = true;
        startSimulateTime = Time.time;
        progressUi.SetTipsText(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_loading_04"));
    }

    /// <summary>
    /// Raises the bar to at least the weight, so real progress continues from there without a
    /// backward jump. A fill already at the weight is left unchanged.
    /// </summary>
    private void EndSimulateProgress()
    {
        if (curSimulatorProgress < simulatorWeight)
        {
            curSimulatorProgress = simulatorWeight;
        }
        simulatorProgressCtrl = false;
    }

    /// <summary>
    /// Offset under real download progress: simulatorWeight when simulation is allowed, otherwise
    /// 0.
    /// </summary>
    private float GetBaseProgress()
    {
        if (allowedSimulatorProgress <= 0)
        {
            return 0;
        }
        return simulatorWeight;
    }
    #endregion
}
