/*
 * Window that celebrates a completed garment. OpenWith records the template id and shows the
 * window, and InitWith then stores the item and close callback and asks the cache for the
 * garment's spine asset. When the asset arrives, the handler puts the actor into the render image,
 * fades it in, and plays a particle burst and sound. If the window has already closed, the handler
 * discards the asset instead. Closing destroys the window before the callback runs, and sharing
 * posts the item's book, series and background.
 */
using PB;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class PromptGachaSuccess : WindowBase , guide.GuideBase, IShare4BI
{
    public static string AssetName = "PromptGachaSuccess";
    /// <summary>
    /// Static, so GetWindowValue can report the id without touching curData; it stays -1 until the
    /// first OpenWith.
    /// </summary>
    private static int sClothesId = -1;

    public ParticleContrller particle;
    public SpineModelToImageCtrller renderActor;
    public Transform actorPositon;
    public Button btnClose;
    public Button btnShare;

    private PB.ItemInstance curData;
    private Callback closeCallback;
    private string expressionName;
    private BookObjectMgr spineCache;
    private Callback<Object,Object> spineCallBack;

    public static void OpenWith(PB.ItemInstance clothesInfo, Callback callback, string fromUi = "NULL")
    {
        // Recorded before the window is requested.
        sClothesId = clothesInfo.Template.Id;
        WindowMgr.Instance.ShowWindow<PromptGachaSuccess>(
            AssetName, (PromptGachaSuccess wnd) =>
            {   
                wnd.InitWith(clothesInfo, callback);
            }, fromUi);
    }

    void Awake()
    {
        spineCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
        // The particle stays hidden until the actor has loaded.
        particle.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        spineCache.Destroy();
        // Both the cache and the rendered actor are released with the window.
        renderActor.DestoryActor();
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickBackBtn);
        btnShare.onClick.AddListener(OnClickShareBtn);
        btnShare.gameObject.SetActive(!GlobalConfigMgr.Instance.HasForbid("share"));
    }

    void InitWith(PB.ItemInstance clothes, Callback callback)
    {
        curData = clothes;
        closeCallback = callback;
        renderActor.InitCameraImage(960, 1280);
        expressionName = SAPlayer.GetExpressionName(0);
        spineCallBack = new Callback<Object, Object>(spineCallbackHandler);
        spineCache.SetGameObjectValue(curData.Template.Series, curData.Template.Clothes.Asset, null, spineCallBack);
    }

    void spineCallbackHandler(Object go, Object asset)
    {
        // The load can finish after the window has closed; in that case the asset is destroyed
        // instead of shown.
        if (!WindowMgr.Instance.isOpen(AssetName))
        {
            Destroy(asset);
            return;
        }
        GameObject gob = asset as GameObject;
        PlayerActor actorBase = gob.GetComponent<PlayerActor>();
        renderActor.InitPlayerActor(actorBase, 1f, actorPositon.localPosition, expressionName);
        renderActor.cameraImage.Alpha = 0;
        // The getter always returns 0, so the tween drives alpha from 0 to 1 over 0.5 s, whatever
        // the current value.
        DOTween.To(() =>{
            return 0f;
        },(value) =>{
            renderActor.cameraImage.Alpha = value;
        }, 1f, 0.5f);
        particle.gameObject.SetActive(true);
        particle.Play();
        AudioSystemMgr.Instance.PlaySoundByName("uiSound_lingqu", "System");
    }

    void OnClickBackBtn()
    {
        // The window is destroyed before the callback, so the caller's follow-up runs with the
        // prompt already gone.
        WindowMgr.Instance.DestroyWindow(AssetName);
        if (closeCallback != null)
        {
            closeCallback();
        }
    }
    void OnClickShareBtn()
    {
        // The item id is logged in the same "itemId:" format that GetShareBIInfo returns.
        AppLove.Instance.share.ShareBILog(AssetName, string.Format("itemId:{0}", curData.Template.Id));
        ShareInfoVO clothesShare = new ShareInfoVO();
        clothesShare.bookName = curData.Template.Clothes.BookName;
        clothesShare.seriesName = curData.Template.Series;
        clothesShare.resName = curData.Template.Clothes.BackgroundPic;
        AppLove.Instance.share.SharePhotoWithContent(clothesShare);
    }

    void guide.GuideBase.HandleGuideTouchAction(string actionCmd)
    {
    }

    void guide.GuideBase.PrepareGuide(string actionCmd)
    {
    }

    public string GetShareBIInfo()
    {
        return string.Format("itemId:{0}", curData.Template.Id);
    }

    /// <summary>
    /// Uses the static id rather than curData.
    /// </summary>
    public override string GetWindowValue()
    {
        return string.Format("clothesId:{0}", sClothesId);
    }
}
