/*
 * Shows one collectible character as a Spine model rendered into a camera image, as one item of a
 * looping scroll list. InitWith and Switch both run the ILoadAsset coroutine. It fades the image
 * out, asks the large object manager for the model under this item's own id, polls until
 * SpineCallbackHandler clears isLoading, then fades the image back in. isPlaying stays true for
 * that whole run so Switch refuses to start another, and IsOther, kept in local data per
 * character, picks which asset is requested.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIGatherCharacterTemplate : MonoBehaviour, ILoopScrollItem
{
    /// <summary>
    /// Generated once per instance in InitWith and sent as the request id, so SpineCallbackHandler
    /// can tell its own result from results meant for other items.
    /// </summary>
    string uiId = string.Empty;
    public SpineModelToImageCtrller renderActor;
    public Transform actorPosition;
    public GameObject loadTipsRoot;
    public Text textLoadTips;
    public CanvasGroup canvasGroup;

    //角色数据
    PB.CollectionData curData;

    bool isPlaying;

    bool isLoading;
    string tipsLoading = string.Empty;

    void Awake()
    {
        renderActor.transform.localScale *= WindowMgr.Instance.resolutionRate.y;
        loadTipsRoot.SetActive(false);
    }


    void OnDestroy()
    {
        renderActor.DestoryActor();
    }

    public bool IsOther
    {
        // Stored as 1 or 0 under a key built from the character id, so the choice persists per
        // character; any other stored value reads as false.
        get { return Singleton<LocalDataMgr>.Instance.GetInt(string.Format("gather_actor_charid[{0}]", curData.CharacterId)) == 1; }
        set { Singleton<LocalDataMgr>.Instance.SetInt(string.Format("gather_actor_charid[{0}]", curData.CharacterId), value ? 1 : 0); }
    }

    public void InitWith(PB.CollectionData charData, BookObjectMgr spineCache)
    {

        if (string.IsNullOrEmpty(uiId))
        {
            uiId = Guid.NewGuid().ToString();
        }
        if (curData != charData)
        {
            curData = charData;
            // Uses the string form so the load still running for the old data can be stopped by
            // name before the new one starts.
            StopCoroutine("ILoadAsset");
            renderActor.InitCameraImage(960, 1280);
            tipsLoading = string.Format("{0}正在赶来的路上…", charData.CharacterName);
            StartCoroutine("ILoadAsset");
        }
    }

    public void Switch()
    {
        if (isPlaying)
        {
            UIPromptMessage.AddMessage("变身呢，给我一点时间哦…", "UIGatherCharacterTemplate");
            return;
        }

        IsOther = !IsOther;
        tipsLoading = string.Format("{0}正在变身…", curData.CharacterName);
        StartCoroutine("ILoadAsset");
    }

    IEnumerator ILoadAsset()
    {
        isPlaying = true;
        textLoadTips.text = tipsLoading;
        loadTipsRoot.SetActive(true);

        CameraImageAlphaMotion(0f, 0.3f);

        yield return new WaitForSeconds(0.3f);

        isLoading = true;
        UnitySingleton<LargeObjectManager>.Instance.GetObject(new LargeObjRequestParam()
        {
            objId = uiId,
            bookSeries = curData.Clothes.Template.Series,
            assetName = IsOther ? curData.OtherAssets : curData.Clothes.Template.Clothes.Asset,
            callback = SpineCallbackHandler,
        });

        // Polled every 0.05 seconds; only SpineCallbackHandler with a matching id clears the flag.
        while (isLoading)
        {
            yield return new WaitForSeconds(0.05f);
        }
        loadTipsRoot.SetActive(false);
       
        CameraImageAlphaMotion(1f, 0.8f);

        yield return new WaitForSeconds(0.8f);

        isPlaying = false;
    }

    void CameraImageAlphaMotion(float targetAlpha, float duration)
    {
        CameraImage cameraImage = renderActor.cameraImage;
        if(null == cameraImage)
        {
            return;
        }
        RawImage curRawImage = cameraImage.GetRawImage();
        if(null == curRawImage)
        {
            return;
        }
        curRawImage.DOFade(targetAlpha, duration);
    }

    void SpineCallbackHandler(string objId,  GameObject asset)
    {
        if (uiId != objId)
        {
            return;
        }
        isLoading = false;
        var actor = asset.GetComponent<PlayerActor>();
        renderActor.InitPlayerActor(actor, 1, actorPosition.localPosition, SAPlayer.GetExpressionName(0));
        loadTipsRoot.SetActive(false);
    }

    public void OnPositionChange(float value)
    {
        // Gives 0 at a value of ±1, 1 at ±0.5 and 2 at 0, so the item fades out as it nears a
        // scroll offset of one.
        canvasGroup.alpha = Mathf.Abs(Mathf.Abs(value) - 1f) * 2f;
    }

}
