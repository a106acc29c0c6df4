/*
 * Profile popup for the player's own account or another player's. OpenWith shows the window and
 * calls InitState, which fills own-profile fields from local data at once. It then requests the
 * user's info by globalId. If the window is gone the reply is ignored, a null reply destroys the
 * window, and any other reply goes to InitWith. InitWith stores the type, data and callback, then
 * fills the buttons, name, ID and three collection tabs. Awake and OnDestroy handle the image
 * cache, the VIP listener and the head-frame remind badge. OnEnable and OnDisable handle the name,
 * head-image, frame and real-name listeners.
 */
using BestHTTP;
using PB;
using System;
using UnityEngine;
using UnityEngine.UI;

public class PopupUserInfo : WindowAnimator, TabOptionDelegate
{
    /// <summary>
    /// Only UserInfo enables the own-profile buttons and live head updates, and only Friend shows
    /// the delete-friend button; Rank has no branch of its own.
    /// </summary>
    public enum OpenType
    {
        UserInfo,
        Rank,
        Friend
    }

    public Button btnClose;
    [Space(10)]
    public Text textName;
    public Text textID;
    public Button btnName;
    public Image imgPlayer;
    public Image imgFrame;
    public Button btnHeadFrame;
    public Button btnRealName;
    public GameObject remindRealName;

    [Space(10)]
    public Text textCollection;
    public TabOptionGroup tabOptionGroup;
    [Space(3)]
    public GatherCharacterOption tabOptVoice;
    public GatherCharacterOption tabOptStory;
    public GatherCharacterOption tabOptGraphics;
    [Space(3)]
    public TabPageGraphics tabPageGraphics;
    public TabPageVoiceSelect tabPageVoice;
    public TabPageStory tabPageStory;
    [Space(10)]
    public Button btnAddFriend;
    public Button btnDelFriend;
    public Button btnAccountInfo;
    public Button btnLogOut;
    [Space(10)]
    public Button btnVip;
    public Sprite spriteVip;
    public Sprite spriteNotVip;

    /// <summary>
    /// Created in Awake and destroyed in OnDestroy; every head and frame image is set through it.
    /// </summary>
    private BookObjectMgr imageCache;
    private OpenType type;
    /// <summary>
    /// Set by InitWith once the reply arrives; the name-change, add-friend and delete-friend
    /// handlers read it.
    /// </summary>
    private RequestUserInfoRet userInfo;
    /// <summary>
    /// Receives the viewed player's id when the delete-friend button is pressed.
    /// </summary>
    private Callback<UInt64> callback;

    public static void OpenWith(OpenType type, UInt64 globalId, Callback<UInt64> callback = null, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupUserInfo>("PopupUserInfo", delegate (PopupUserInfo wnd)
        {
            wnd.InitState(type);
            BusinessMgr.Instance.userInfoBusiness.RequestUserInfo(globalId, delegate (RequestUserInfoRet result)
            {
                // The reply can arrive after the window was closed, so both a null reference and
                // IsDestroy end the callback early.
                if ((wnd == null) || (wnd.IsDestroy))
                {
                    return;
                }
                if (result != null)
                {
                    wnd.InitWith(type, result, callback);
                }
                else
                {
                    // A null result destroys the window instead of showing an empty profile.
                    WindowMgr.Instance.DestroyWindow(wnd.mAssetName, "NULL");
                }
            });
        }, fromUi);
    }

    private void Awake()
    {
        UpdateVipState();

        imageCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 5);
        // Stays hidden until InitState (own profile) or SetUserInfo shows it.
        imgPlayer.gameObject.SetActive(false);

        // Paired with OnDestroy rather than OnDisable, so VIP changes are tracked for the whole
        // life of the window.
        GameEventMgr.Instance.AddListener(85002, UpdateVipState);

        RemindEventListener.Get(btnHeadFrame.gameObject)
            .SetStatus(RemindType.New, GameDataMgr.Instance.HasNewHead, new Vector3(65, 25))
            .BindListener(GameEventList.Remind_New_Head);
    }

    private void OnDestroy()
    {
        GameEventMgr.Instance.RemoveListener(85002, UpdateVipState);
        RemindEventListener.Get(btnHeadFrame.gameObject)
            .UnBindListener(GameEventList.Remind_New_Head);
        imageCache.Destroy();
    }

    private void OnEnable()
    {
        // Each listener is removed in OnDisable, so these updates apply only while the window is
        // active.
        GameEventMgr.Instance.AddListener<string>(84001, OnGameDataUserNameChange);
        GameEventMgr.Instance.AddListener<ItemInstance>(84004, OnGameDataUserHeadImageChange);
        GameEventMgr.Instance.AddListener<ItemInstance>(84003, OnGameDataUserHeadFrameChange);
        GameEventMgr.Instance.AddListener<bool>(85001, OnRealNameChange);
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener<string>(84001, OnGameDataUserNameChange);
        GameEventMgr.Instance.RemoveListener<ItemInstance>(84004, OnGameDataUserHeadImageChange);
        GameEventMgr.Instance.RemoveListener<ItemInstance>(84003, OnGameDataUserHeadFrameChange);
        GameEventMgr.Instance.RemoveListener<bool>(85001, OnRealNameChange);
    }

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
        btnName.onClick.AddListener(OnClickChangeName);
        btnHeadFrame.onClick.AddListener(OnClickChangeFrame);
        btnRealName.onClick.AddListener(OnClickRealName);
        btnAddFriend.onClick.AddListener(OnClickAddFriendBtn);
        btnDelFriend.onClick.AddListener(OnClickDelFriendBtn);
        btnAccountInfo.onClick.AddListener(OnClickAccountInfoBtn);
        btnLogOut.onClick.AddListener(OnClickLogOutBtn);
        btnVip.onClick.AddListener(OnClickVip);
        tabOptionGroup.InitWithDelegate(this);
    }
    
    private void InitState(OpenType type)
    {
        // Ownership here comes from OpenType because the reply has not arrived yet; SetUIStatus
        // later compares GlobalId instead.
        var isOwner = type == OpenType.UserInfo;
        textCollection.text = isOwner ? "我的收集" : "她的收集";
        btnLogOut.gameObject.SetActive(isOwner);
        btnAccountInfo.gameObject.SetActive(false);
        btnName.gameObject.SetActive(isOwner);
        btnHeadFrame.gameObject.SetActive(isOwner);
        // The real-name button needs all three: own profile, not yet verified and the feature
        // turned on.
        btnRealName.gameObject.SetActive(type == OpenType.UserInfo && !GameDataMgr.Instance.IsRealName && GameDataMgr.Instance.OPEN_REALNAME);
        if (isOwner)
        {
            textName.text = string.Format("{0}", GameDataMgr.Instance.UserInfo.NickName);
            textID.text = string.Format("ID:{0}", GameDataMgr.Instance.globalId);
            imgPlayer.gameObject.SetActive(true);
            // Fills the own head and frame from cached user data so they appear before the server
            // reply.
            imageCache.SetImageValue(imgPlayer, GameDataMgr.Instance.UserInfo.HeadImgItem.Template.IconSeries, GameDataMgr.Instance.UserInfo.HeadImgItem.Template.Icon);
            imageCache.SetImageValue(imgFrame, GameDataMgr.Instance.UserInfo.ResSeriesName, Const.GetHeadFrameAsset(GameDataMgr.Instance.UserInfo.HeadFrame));
        }
    }

    private void InitWith(OpenType type, RequestUserInfoRet userInfo, Callback<UInt64> callback)
    {
        this.type = type;
        this.userInfo = userInfo;
        this.callback = callback;
        SetUIStatus();
        SetUserInfo();
        // Counts are cast to int for each tab's progress, and the same item lists fill the
        // matching tab pages.
        tabOptGraphics.SetProgress((int)userInfo.CgList.Items.Count, (int)userInfo.CgList.MaxNum);
        tabOptVoice.SetProgress((int)userInfo.VoiceList.Items.Count, (int)userInfo.VoiceList.MaxNum);
        tabOptStory.SetProgress((int)userInfo.StoryList.Items.Count, (int)userInfo.StoryList.MaxNum);
        tabPageGraphics.SetData(userInfo.CgList.Items, null);
        tabPageVoice.SetData(userInfo.VoiceList.Items, null);
        tabPageStory.SetData(userInfo.StoryList.Items, null);
    }
    
    public override void EnterAnimFinish()
    {
        base.EnterAnimFinish();
        // The remind dot shows whenever the user is not verified, whatever the OpenType.
        UpdateRealNameRemind();
    }

    private void UpdateRealNameRemind()
    {
        remindRealName.gameObject.SetActive(!GameDataMgr.Instance.IsRealName);
    }

    private void UpdateVipState()
    {
        btnVip.image.sprite = GameDataMgr.Instance.UserInfo.IsVip ? spriteVip : spriteNotVip;
    }

    private void SetUIStatus()
    {
        bool isOwner = userInfo.GlobalId == GameDataMgr.Instance.globalId;
        // CanAddFriend equal to 1 allows adding; the add button also needs a profile other than
        // the player's own.
        bool isNot = userInfo.CanAddFriend == 1;
        textCollection.text = isOwner ? "我的收集" : "她的收集";
        // The log-out button depends on OpenType, while the collection label depends on the id
        // match.
        btnLogOut.gameObject.SetActive(type == OpenType.UserInfo);
        btnAccountInfo.gameObject.SetActive(false);
        btnRealName.gameObject.SetActive(this.type == OpenType.UserInfo && !GameDataMgr.Instance.IsRealName && GameDataMgr.Instance.OPEN_REALNAME);
        btnAddFriend.gameObject.SetActive(!isOwner && isNot);
        btnDelFriend.gameObject.SetActive(type == OpenType.Friend);
    }

    private void SetUserInfo()
    {
        textName.text = userInfo.NickName;
        textID.text = string.Format("ID:{0}", userInfo.GlobalId);
        imgPlayer.gameObject.SetActive(true);
        // Images are set only for the own profile; for others imgPlayer is made visible but no
        // image is set here.
        if (type == OpenType.UserInfo)
        {
            imageCache.SetImageValue(imgPlayer, GameDataMgr.Instance.UserInfo.HeadImgItem.Template.Series, GameDataMgr.Instance.UserInfo.HeadImgItem.Template.Icon);
            imageCache.SetImageValue(imgFrame, GameDataMgr.Instance.UserInfo.HeadFrameItem.Template.Series, Const.GetHeadFrameAsset(GameDataMgr.Instance.UserInfo.HeadFrameItem.Template.Icon));
        }
    }

    private void OnRealNameChange(bool isRealName)
    {
        btnRealName.gameObject.SetActive(this.type == OpenType.UserInfo && !GameDataMgr.Instance.IsRealName && GameDataMgr.Instance.OPEN_REALNAME);
    }

    private void OnGameDataUserNameChange(string nickName)
    {
        // Stores the new name in userInfo, whatever the OpenType, so the change-name popup opens
        // with it next time.
        userInfo.NickName = nickName;
        textName.text = nickName;
    }

    private void OnGameDataUserHeadChange()
    {
        if (type == OpenType.UserInfo)
        {

        }
    }
    
    private void OnGameDataUserHeadImageChange(ItemInstance headImage)
    {
        if (type == OpenType.UserInfo)
        {
            imageCache.SetImageValue(imgPlayer, headImage.Template.Series, headImage.Template.Icon);
        }
    }

    private void OnGameDataUserHeadFrameChange(ItemInstance headFrame)
    {
        if (type == OpenType.UserInfo)
        {
            imageCache.SetImageValue(imgFrame, headFrame.Template.Series, Const.GetHeadFrameAsset(headFrame.Template.Icon));
        }
    }

    private void OnClickChangeName()
    {
        PopupNickName.OpenWith(userInfo.NickName, mAssetName);
    }
    
    private void OnClickChangeFrame()
    {
        // The frame popup opens only after the server returns the frame list.
        BusinessMgr.Instance.userInfoBusiness.RequestUserHeadFrame(delegate (GetUserHeadFrameRet result)
        {
            PopupHeadFrame.OpenWith(result, mAssetName);
        });
    }

    private void OnClickRealName()
    {
        PopupRealNameAuth.OpenWith(mAssetName);
    }

    private void OnClickAddFriendBtn()
    {
        BusinessMgr.Instance.friendBusiness.AddFriendRquest(delegate (UInt64 id)
        {
            // After the server accepts, the flag is set to 0 and SetUIStatus reruns, which hides
            // the add button.
            userInfo.CanAddFriend = 0;
            SetUIStatus();
        }, userInfo.GlobalId);
    }

    private void OnClickDelFriendBtn()
    {
        // The friend is not removed here; the opener gets the id through the callback, then the
        // window closes.
        if (callback != null)
        {
            callback.Invoke(userInfo.GlobalId);
        }
        CloseUI();
    }

    private void OnClickAccountInfoBtn()
    {
    }

    private void OnClickLogOutBtn()
    {
        GameSceneMgr.LogoutToLogin();
        // The scene transition starts right after the logout call.
        AppLove.Instance.sceneTransition.Transition(0.005f, 2f);
    }
    
    private void OnClickCloseBtn()
    {
        CloseUI();
    }

    private void OnClickVip()
    {
        // This window closes before the shop opens.
        CloseUI();
        UIShopPro.OpenWith(24, "PopupUserInfo", null);
    }

    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {
    }
}
