/*
 * Shows one clothed character as a Spine actor rendered to an image. InitWith acts only when the
 * clothes instance changes. It resets state, then either reads the Spine asset straight from the
 * cache when complete bundles are configured, or fetches the series manifest and patches the Spine
 * and voice bundles before reading it. Each async step checks that the result still matches the
 * current clothes, so a stale load is dropped. Once the actor is set up, the expression is
 * applied, the image fades in and loadedCallback runs.
 */
using UnityEngine;
using UnityEngine.UI;
using AssetBundles;
using AssetBundles.Manager;
using System.Collections.Generic;
using DG.Tweening;

public class RoomCharacter : MonoBehaviour
{
    public SpineModelToImageCtrller renderActor;
    public Transform actorPosition;
    PB.ItemInstance curData;
    public string curExpression;
    Callback loadedCallback;
    BookObjectMgr spineCache;
    string curCharacterAsset;
    bool isTalking;
    List<string> voiceList;

    void Awake()
    {
        // Scales the actor by the vertical resolution rate once, when the component wakes.
        renderActor.transform.localScale *= WindowMgr.Instance.resolutionRate.y;
    }


    void OnDestroy()
    {
        renderActor.DestoryActor();
    }

    void OnDisable()
    {
        // Disabling ends talking, so the next expression change uses the plain skin.
        isTalking = false;
    }

    public void InitWith(List<string> voiceList, PB.ItemInstance clothes, BookObjectMgr spineCache, Callback callback)
    {
        // CLOTHES!!!
        if (this.curData != clothes)
        {
            this.voiceList = voiceList;
            this.isTalking = false;
            this.loadedCallback = callback;
            this.curData = clothes;
            this.renderActor.InitCameraImage(960, 1280);
            this.curCharacterAsset = curData.Template.Clothes.Asset;
            this.spineCache = spineCache;
            PrepareDownloadSpineAndVoice();
        }
    }

    #region Spine Callback
    void PrepareDownloadSpineAndVoice()
    {
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle == 1)
        {
            spineCache.SetGameObjectValue(curData.Template.Series, curData.Template.Clothes.Asset, null, SpineCallbackHandler);
        }
        else
        {
            BundleManifestService.Instance.RequestManifest(
                					curData.Template.Series, 
                					(AssetBundleManifest manifest) => {
                     		// Compares against the asset name stored at request time, so a
                     		// manifest arriving after InitWith switched clothes is ignored.
                     		if (curData == null || curData.Template.Clothes.Asset != curCharacterAsset)
                     		{
                     			// 与当前对象不同，忽略
                     			return;
                     		}
                     		DownLoadSpineAndVoice();
                				}, 
                 				false);
        }
    }

    void DownLoadSpineAndVoice()
    {
        string series = curData.Template.Series;
        string spineAsset = curData.Template.Clothes.Asset;
        // respParam carries the Spine asset name to OnDownloadSpineFinished, which uses it to
        // match the current clothes.
        ReqVOList reqList = new ReqVOList
        {
            respVOList = new RespVOList
            {
                respParam = spineAsset
            },
            callbackFun = OnDownloadSpineFinished
        };
        ReqVO reqVO = new ReqVO
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = BundleUtil.GetPatchFilePath(series, BundleManifestService.Instance.GetBundleName(series, spineAsset)),
        };
        // The Spine bundle is always the first request; each voice name adds one more bundle from
        // the same series.
        reqList.reqList.Add(reqVO);
        if (voiceList != null)
        {
            for (int i = 0; i < voiceList.Count; ++i)
            {
                reqVO = new ReqVO
                {
                    ResourcesType = PatchProResourcesType.AssetBundle,
                    FilePathWithoutType = BundleUtil.GetPatchFilePath(series, BundleManifestService.Instance.GetBundleName(series, voiceList[i])),
                };
                reqList.reqList.Add(reqVO);
            }
        }
        AppLove.Instance.patchSystem.PatchAssetBundle(reqList);
    }

    // spine资源下载回调OnDownloadSpineFinished
    private void OnDownloadSpineFinished(RespVOList _vo)
    {
        // A nonzero errorCode stops here without calling loadedCallback.
        if (_vo.errorCode == 0)
        {
            if (curData == null || curData.Template.Clothes.Asset != _vo.respParam)
            {
                // 与当前对象不同，忽略
                return;
            }
            // 获取对象
            spineCache.SetGameObjectValue(curData.Template.Series, curData.Template.Clothes.Asset, null, SpineCallbackHandler);
        }
    }

    #endregion
    void SpineCallbackHandler(Object go, Object asset)
    {
        GameObject obj = asset as GameObject;
        var actor = obj.GetComponent<PlayerActor>();
        // A loaded object whose name does not contain the current asset is destroyed and ignored.
        if (!obj.name.Contains(curCharacterAsset))
        {
            DestroyObject(obj);
            return;
        }
        if (string.IsNullOrEmpty(curExpression))
        {
            // Without an expression, the first one from SAPlayer is used.
            curExpression = SAPlayer.GetExpressionName(0);
        }
        renderActor.InitPlayerActor(actor, 1f, actorPosition.localPosition, curExpression);
        SetRenderActorExpress(curExpression);
        SetSpineVisible(true);


        // callback to show dialog box
        if (loadedCallback != null)
        {
            loadedCallback();
        }
    }

    #region character show
    public void HideSpine()
    {
        SetSpineVisible(false);
    }

    public void SetSpineAsTalking(bool isTalking)
    {
        this.isTalking = isTalking;
        SetRenderActorExpress(curExpression);
    }

    public void SetRenderActorExpress(string express)
    {
        curExpression = express;
        // Talking uses the skin with the suffix _talk; for example, expression smile while talking
        // sets skin smile_talk.
        renderActor.playerActor.SetSkin(isTalking ? (express + "_talk") : express);
    }

    // show or hide spine
    void SetSpineVisible(bool _visible)
    {
        if (_visible)
        {
            CameraImageAlphaMotion(1f, 0.8f);
        }
        else
        {
            CameraImageAlphaMotion(0f, 0.3f);
        }
    }

    /// <summary>
    /// Fades the rendered image: showing goes to alpha 1 over 0.8 s and hiding to 0 over 0.3 s. A
    /// missing camera image or raw image skips the fade.
    /// </summary>
    void CameraImageAlphaMotion(float targetAlpha, float duration)
    {
        var cameraImage = renderActor.cameraImage;
        if (cameraImage == null)
        {
            return;
        }
        var rawImage = cameraImage.GetRawImage();
        if (rawImage == null)
        {
            return;
        }
        rawImage.DOFade(targetAlpha, duration);
    }
    #endregion
}
