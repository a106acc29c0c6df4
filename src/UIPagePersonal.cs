/*
 * Drives the personal page, which shows the avatar, frame, name, VIP badge, real-name reminder and
 * reading history. Awake creates the 20-image cache and a VIP listener, both of which live until
 * OnDestroy. OnEnable and OnDisable add and remove the profile-change and reminder listeners as a
 * pair. OnInit wires the buttons, and OnEnter redraws the profile and requests the history,
 * rebuilding the history list from the hidden template each time.
 */
using PB;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIPagePersonal : PageBehaviour
{
    public static string AssetName = "UIPagePersonal";

    public Image imgPlayer;
    public Image imgFrame;
    public Text textName;
    public Button btnUserInfo;
    public Button btnUserInfo2;
    public Button btnCDKey;
    public GameObject remindRealName;

    [Space(10)]
    public Button btnVip;
    public Sprite spriteVip;
    public Sprite spriteNotVip;

    [Space(10)]
    public Button btnDailyTask;
    public Button btnMail;
    public Button btnSetting;

    [Space(10)]
    public GameObject historyItem;
    public Text textTips;

    /// <summary>
    /// Created in Awake and destroyed in OnDestroy. OnEnter and the head image and frame handlers
    /// draw through it.
    /// </summary>
    BookObjectMgr imageCache;
    /// <summary>
    /// Holds the clones of historyItem currently shown. Each history response destroys these clones
    /// and rebuilds the list.
    /// </summary>
    List<BookShelfItemHistory> historyItemList = new List<BookShelfItemHistory>();

    public override PageType GetPageType()
    {
        return PageType.PagePersonal;
    }

    public override void OnInit()
    {
        btnCDKey.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("CDKey"));
        btnUserInfo.onClick.AddListener(OnClickUserInfo);
        btnUserInfo2.onClick.AddListener(OnClickUserInfo);
        btnCDKey.onClick.AddListener(OnClickCDKey);
        btnDailyTask.onClick.AddListener(OnButtonDailyTaskClick);
        btnMail.onClick.AddListener(OnClickMailBtn);
        btnSetting.onClick.AddListener(OnClickSettingBtn);
        btnVip.onClick.AddListener(OnClickVip);
        // The template stays hidden; only its clones are shown.
        historyItem.gameObject.SetActive(false);
        UpdateRealNameRemind();
    }

    public override void OnEnter()
    {
        textName.text = string.Format("{0}", Singleton<GameDataMgr>.Instance.UserInfo.NickName);
        imageCache.SetImageValue(imgPlayer, Singleton<GameDataMgr>.Instance.UserInfo.HeadImgItem.Template.Series, Singleton<GameDataMgr>.Instance.UserInfo.HeadImgItem.Template.Icon);
        imageCache.SetImageValue(imgFrame, Singleton<GameDataMgr>.Instance.UserInfo.HeadFrameItem.Template.Series, Const.GetHeadFrameAsset(Singleton<GameDataMgr>.Instance.UserInfo.HeadFrameItem.Template.Icon));

        UpdateRealNameRemind();
        UpdateVipState();

        Singleton<BusinessMgr>.Instance.userInfoBusiness.RequestPersonal((result) =>
        {
            // Old clones are destroyed first so that entering the page again does not duplicate
            // entries.
            for(int i = 0;i < historyItemList.Count;i++)
            {
                Destroy(historyItemList[i].gameObject);
            }   
            historyItemList.Clear();
            if (result.History.Count > 0)
            {
                // The template is turned on only while cloning, because Instantiate copies its
                // active state; it is hidden again afterwards.
                historyItem.gameObject.SetActive(true);
                for(int i = 0;i < result.History.Count;i++)
                {
                    PB.AvgBookHistory historyData = result.History[i];
                    // Each clone is parented next to the template, so the entries appear together
                    // in the template's container.
                    GameObject target = Instantiate(historyItem.gameObject,historyItem.transform.parent);
                    BookShelfItemHistory item = target.GetComponent<BookShelfItemHistory>();
                    item.SetData(historyData, imageCache, OnClickHistoryItem);
                    historyItemList.Add(item);
                }
                historyItem.gameObject.SetActive(false);
                textTips.gameObject.SetActive(false);
            }
            else
            {
                // An empty history shows textTips. By this point the old clones have already been
                // destroyed.
                textTips.gameObject.SetActive(true);
            }
        });

        
    }

    private void UpdateVipState()
    {
        // Called from OnEnter and on event 85002. A NullReferenceException here is logged instead
        // of being thrown.
        try
        {
            btnVip.image.sprite = Singleton<GameDataMgr>.Instance.UserInfo.IsVip ? spriteVip : spriteNotVip;
        }
        catch (System.NullReferenceException)
        {
            LoveLog.Error(LoveLogTag.Account, "Null in UIPagePersonal.UpdateVipState");
        }
    }

    private void Awake()
    {
        imageCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);
        btnMail.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("mail"));

        // Added in Awake and removed in OnDestroy, so the VIP badge updates even while the page is
        // disabled.
        GameEventMgr.Instance.AddListener(85002, UpdateVipState);
    }

    private void OnDestroy()
    {
        GameEventMgr.Instance.RemoveListener(85002, UpdateVipState);

        if (imageCache != null)
        {
            imageCache.Destroy();
        }
    }

    private void OnEnable()
    {
        // These listeners exist only while the page is enabled. Changes made while it is disabled
        // are picked up by OnEnter redrawing from GameDataMgr.
        GameEventMgr.Instance.AddListener<string>(84001, OnGameDataUserNameChange);
        GameEventMgr.Instance.AddListener<ItemInstance>(84004, OnGameDataUserHeadImageChange);
        GameEventMgr.Instance.AddListener<ItemInstance>(84003, OnGameDataUserHeadFrameChange);
        GameEventMgr.Instance.AddListener<bool>(85001, OnRealNameChange);
        RemindEventListener.Get(btnMail.gameObject).SetStatus(RemindType.Red, Singleton<GameDataMgr>.Instance.HasRedMail, new Vector3(40, 40)).BindListener(GameEventList.Remind_Red_Mail);
        RemindEventListener.Get(btnDailyTask.gameObject).SetStatus(RemindType.Red, Singleton<GameDataMgr>.Instance.HasRedTask, new Vector3(40, 40)).BindListener(GameEventList.Remind_Red_Task);
        RemindEventListener.Get(btnUserInfo.gameObject).SetStatus(RemindType.New, Singleton<GameDataMgr>.Instance.HasNewHead, new Vector3(95, 25)).BindListener(GameEventList.Remind_New_Head);
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener<string>(84001, OnGameDataUserNameChange);
        GameEventMgr.Instance.RemoveListener<ItemInstance>(84004, OnGameDataUserHeadImageChange);
        GameEventMgr.Instance.RemoveListener<ItemInstance>(84003, OnGameDataUserHeadFrameChange);
        GameEventMgr.Instance.RemoveListener<bool>(85001, OnRealNameChange);
        RemindEventListener.Get(btnMail.gameObject).UnBindListener(GameEventList.Remind_Red_Mail);
        RemindEventListener.Get(btnDailyTask.gameObject).UnBindListener(GameEventList.Remind_Red_Task);
        RemindEventListener.Get(btnUserInfo.gameObject).UnBindListener(GameEventList.Remind_New_Head);
    }

    /// <summary>
    /// The argument is ignored; the state is read again from GameDataMgr.
    /// </summary>
    void OnRealNameChange(bool isRealName)
    {
        UpdateRealNameRemind();
    }

    void OnGameDataUserNameChange(string nickName)
    {
        textName.text = nickName;
    }

    void OnGameDataUserHeadImageChange(ItemInstance headImage)
    {
        imageCache.SetImageValue(imgPlayer, headImage.Template.Series, headImage.Template.Icon);
    }

    void OnGameDataUserHeadFrameChange(ItemInstance headFrame)
    {
        imageCache.SetImageValue(imgFrame, headFrame.Template.Series, Const.GetHeadFrameAsset(headFrame.Template.Icon));
    }

    void OnButtonDailyTaskClick()
    {
        UIDailyQuest.OpenWith(AssetName);
    }

    void OnClickUserInfo()
    {
        PopupUserInfo.OpenWith(PopupUserInfo.OpenType.UserInfo, Singleton<GameDataMgr>.Instance.globalId, null, AssetName);
    }

    void OnClickCDKey()
    {
        PromptCDKey.OpenWith(null, AssetName);
    }

    void OnClickVip()
    {
        UIShopPro.OpenWith(24, AssetName);
    }

    void UpdateRealNameRemind()
    {
        // The reminder shows only when the user is not real-name verified and OPEN_REALNAME is
        // set.
        remindRealName.gameObject.SetActive(!Singleton<GameDataMgr>.Instance.IsRealName && Singleton<GameDataMgr>.Instance.OPEN_REALNAME);
    }

    void OnClickMailBtn()
    {
        Singleton<BusinessMgr>.Instance.mailBusiness.RequestMailList();
    }

    void OnClickSettingBtn()
    {
        PopupSettings.OpenWith(PopupSettings.OpenType.System, null, AssetName);
    }

    void OnClickHistoryItem(PB.AvgBookHistory historyData)
    {
        // Books in the Leave state only show a message and do not open the book page.
        if(historyData.State == BookState.Leave)
        {
            UIPromptMessage.AddMessage("书籍暂时下架，可以先看看其他的书籍哟", AssetName);
            return;
        } 
        UIBookInfo.OpenWith(historyData.BookId, () => { }, "BookShelfItemHistory");
    }
}
