/*
 * Shows one ending's character result: an actor image plus a prefab list of scene items loaded
 * into resultParent, where clicking an item opens the graphics preview. Two BookObjectMgr caches,
 * created in Awake and destroyed in OnDestroy, load the image and the prefab.
 */
using PB;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupResultActor : WindowBase
{
    public Button btnClose;

    public RectTransform resultParent;
    public Image imgActor;
    public Button btnDetail;



    public static string AssetName = "PopupResultActor";
    /// <summary>
    /// Static, so the most recent OpenWith call sets it for OnClickResultDetail and GetWindowValue.
    /// It is -1 until the first call.
    /// </summary>
    private static int sCharacterId = -1;

    private string commPerfab;
    private List<ItemInstance> sceneList;
    private int bookId;
    private GameObject resultCommList;

    private BookObjectMgr objectCache;
    private BookObjectMgr spriteCache;

    public static void OpenWith(int bookId, string commPerfab, List<ItemInstance> sceneList, string fromUi="NULL")
    {
        // Read from the first scene item before the window loads, so sceneList must contain at
        // least one item.
        sCharacterId = sceneList[0].Template.EndingScene.CharacterId;

        WindowMgr.Instance.ShowWindow<PopupResultActor>(AssetName, (wnd) =>
        {
            wnd.InitWith(bookId, commPerfab,sceneList);
        },fromUi);
    }

    void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject);
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image);
    }

    void OnDestroy()
    {
        objectCache.Destroy();
        spriteCache.Destroy();
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
        btnDetail.onClick.AddListener(OnClickDetailBtn);
    }

    private void InitWith(int bookId, string commPerfab, List<ItemInstance> sceneList)
    {
        this.commPerfab = commPerfab;
        this.sceneList = sceneList;
        this.bookId = bookId;

        // The actor image also comes from the first scene item's ending data.
        spriteCache.SetImageValue(imgActor, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, sceneList[0].Template.EndingScene.EndingInfoPerfab);

        // The prefab loads through a callback. The list is parented and initialised only when it
        // arrives, with this window handling item clicks.
        objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, commPerfab, null, delegate (Object go, Object asset)
        {
            resultCommList = asset as GameObject;
            resultCommList.transform.SetParent(resultParent, Vector3.zero, Vector3.one);
            ResultBaseList baseList = resultCommList.GetComponent<ResultBaseList>();
            baseList.InitWith(sceneList, Singleton<AvgStoryCtrl>.Instance.storyResultData.hasSceneList, this.OnClickResultDetail);
        });
    }

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName); ;
    }

    private void OnClickDetailBtn()
    {
        PopupResultDetail.OpenWith(AssetName);
    }

    
    private void OnClickResultDetail(ItemInstance cgItem)
    {
        // The preview is placed at the world position of this window's origin.
        UIPreviewGraphics.OpenWith(bookId, sCharacterId, cgItem, transform.TransformPoint(Vector3.zero), Singleton<AvgStoryCtrl>.Instance.bookName,AssetName);
    }

    public override string GetWindowValue()
    {
        return string.Format("characterId:{0}", sCharacterId);
    }
}
