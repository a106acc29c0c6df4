/*
 * Window that downloads patch asset bundles grouped by book series and reports the result through
 * a (bool, string) callback. OpenWith reports success at once, without opening a window, when the
 * config marks the bundle set complete or the map is empty. Otherwise the shown window's InitWith
 * turns every series and bundle pair into one request and starts the patch. OnDownloadFinish
 * reports success, or on error lets the user retry the same request list or cancel.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIOutAvgLoading : WindowBase
{
    public static string AssetName = "UIOutAvgLoading";

    public UIProgress progressUi;
    private Callback<bool, string> callBack;

    private Dictionary<string, List<string>> downloadMap;

    private ReqVOList reqListVo;
    public static void OpenWith(Dictionary<string, List<string>> downloadMap, Callback<bool, string> callback, string fromUi)
    {
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle == 1)
        {
            callback(true, null);
            return;
        }

        if (downloadMap == null || downloadMap.Count == 0)
        {
            callback(true, null);
            return;
        }

        WindowMgr.Instance.ShowWindow<UIOutAvgLoading>(AssetName, (UIOutAvgLoading wnd) =>
        {
            wnd.InitWith(downloadMap, callback);
        }, fromUi: fromUi);
    }

    public void InitWith(Dictionary<string, List<string>> downloadMap, Callback<bool, string> callback)
    {
        callBack = callback;
        this.downloadMap = downloadMap;

        // The list is built once here and reused unchanged by every retry in OnDownloadFinish.
        reqListVo = new ReqVOList();
        reqListVo.callbackFun = OnDownloadFinish;
        reqListVo.OnProgressCallbackFun = this.OnDownloadingProgressUpdate;

        var enumerator = downloadMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            var bookSeriesBundles = enumerator.Current.Value.GetEnumerator();
            var bookSeries = enumerator.Current.Key;
            while (bookSeriesBundles.MoveNext())
            {
                // Example: a series with three bundle names adds three requests, each path formed
                // by BundleUtil from the series and bundle name.
                ReqVO title_vo = new ReqVO
                {
                    ResourcesType = PatchProResourcesType.AssetBundle,
                    FilePathWithoutType = BundleUtil.GetPatchFilePath(bookSeries, bookSeriesBundles.Current)
                };
                reqListVo.reqList.Add(title_vo);
            }
        }
        RequestPatchBundles();
    }

    private void RequestPatchBundles()
    {
        // The same reqListVo object goes to the patch system on every call, so a retry passes the
        // full list again.
        AppLove.Instance.patchSystem.PatchAssetBundle(reqListVo, true);
    }

    private void OnDownloadFinish(RespVOList _vo)
    {
        if (_vo.errorCode == (int)PatchProErrorCode.None)
        {
            callBack(true, null);
        }
        else
        {
            LoveLog.Error(LoveLogTag.Collection, "[UIOutAvgLoaing] downlaod Error!");
            UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", "下载失败，是否继续？", (bool res) =>
            {
                if (res)
                {
                    RequestPatchBundles();
                }
                else
                {
                    // Cancel reports failure through callBack and closes the window.
                    callBack(false, null);
                    WindowMgr.Instance.DestroyWindow(AssetName);
                }
            });
        }
    }

    /// <summary>
    /// Only rate is used; the byte counts are ignored, and nothing is drawn when progressUi is
    /// unassigned.
    /// </summary>
    private void OnDownloadingProgressUpdate(long downloadSize, long totalSize, float rate)
    {
        if (progressUi != null)
        {
            progressUi.SetProgressRate(rate);
        }
    }


}
