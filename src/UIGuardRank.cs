/*
 * Shows one character's guard ranking. OpenWith stores the character id in a static field, opens
 * the window and requests the rank; InitWith fills the window if the reply is not null, and
 * otherwise the window is destroyed. RefreshWith copies the rank rows into rankList and sizes
 * playerScroll, which then calls back through the IScrollView methods to clone row views and fill
 * each row by index. Gifts are sent through m_roomGuard, and each gift response that is not null
 * sets m_isSendGift and fetches the rank again. DestoryWnd passes that flag to the caller's
 * callback. mIsUIExit stops server replies that arrive after closing from touching the UI.
 */
using System.Collections.Generic;
using AssetBundles.Manager;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UIGuardRank : WindowBase, IScrollView, IShare4BI
{
    public Color specialColor = Color.red;
    public static string AssetName = "UIGuardRank";
    /// <summary>
    /// Set by OpenWith before the window exists, so GetWindowValue and GetShareBIInfo can report
    /// the id even before any rank data arrives.
    /// </summary>
    private static int sCharacterId = -1;

    /// <summary>
    /// Supplied by the opener through InitWith and invoked once in DestoryWnd with m_isSendGift.
    /// </summary>
    private Callback<bool> giftCallback;
    /// <summary>
    /// Becomes true after the first gift response that is not null, and this class never sets it
    /// back to false.
    /// </summary>
    private bool m_isSendGift;
    public ParticleSystem m_effSendGift;

    public GameObject m_spineTip; //头像展示
    public Button m_btnDiscuss; //点评按钮

    public UIGuardDiscuss m_guardDiscuss;//留言板
    public RoomGuard m_roomGuard;

    #region
    public Text titleText;
    public Button refreshButton;
    public Text myRankText;
    public GameObject myGuardRoot;
    public Text myGuardText;

    public GameObject charGuardRoot;
    public Text charGuardText_1;
    public Text charGuardText_2;
    public Text charGuardText_3;

    public FixCountScrollView playerScroll;//好感度排行榜

    public SpineModelToImageCtrller renderActor; //人物spine
    public RectTransform actorPositon;

    public GameObject bg;//空图片背景
    #endregion
    private GuardRankRet m_rankData;

    /// <summary>
    /// Loads the character's spine object in InitCharacterSpine and is destroyed in OnDestroy.
    /// </summary>
    private BookObjectMgr clothCatche;
    private List<GuardRankItem> rankList = new List<GuardRankItem>();

    /// <summary>
    /// Shared with every row through UIGuardRankItem.RefreshWith to load head icons and frames, and
    /// destroyed in OnDestroy.
    /// </summary>
    private BookObjectMgr m_objMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image,10);

    public static void OpenWith(int characterId, CharacterRankType type, string fromUi, Callback<bool> _callback=null)
    {
        sCharacterId = characterId;
        WindowMgr.Instance.ShowWindow<UIGuardRank>(AssetName, (wnd) =>
        {
            Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardRank(characterId,type,retData=>{
                // A null reply destroys the window, so InitWith never runs with null data.
                if(retData!=null)wnd.InitWith(retData,type, _callback);
                else WindowMgr.Instance.DestroyWindow(AssetName);
            });
        }, fromUi);
    }

    private void Start()
    {
        refreshButton.onClick.AddListener(OnRefreshButtonClick);
        m_btnDiscuss.onClick.AddListener(OnBtnDiscuss);
    }

    private void Awake()
    {
        mIsUIExit = false;
        clothCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 2);
        // The back callback closes the window; the other callback reopens the room guard panel and
        // requests gift items for the current character.
        UITopHeader.CreateWith(transform, OnClickBackHandler, ()=>
        {
            m_roomGuard.Show(() =>
            {
                m_roomGuard.RequestGuardItems(m_rankData.CharacterId, ShowSendGiftEffect, SendGiftResponse, true);
            });
        });
        renderActor.gameObject.SetActive(false);
        // The handler ignores its arguments, so any change raised under this event id causes a
        // full rank refresh; OnDestroy removes it with the same signature.
        GameEventMgr.Instance.AddListener<int, int>(74001, OnCharacterGuardChange);
    }

    private void OnDestroy()
    {
        clothCatche.Destroy();
        GameEventMgr.Instance.RemoveListener<int, int>(74001, OnCharacterGuardChange);
        //限制立绘使用,解决了从图片跳转到名人堂图片没有更新的问题
        m_objMgr.Destroy();
    }

    public override void ReloadWnd()
    {
        // After the base reload, the room guard panel is shown again and its gift items are
        // requested again, with the same callbacks InitWith uses.
        base.ReloadWnd();
        m_roomGuard.Show(() =>
        {
            m_roomGuard.RequestGuardItems(m_rankData.CharacterId, ShowSendGiftEffect, SendGiftResponse, true);
        });
    }

    private void OnCharacterGuardChange(int characterId, int chgValue)
    {
        OnRefreshButtonClick();
    }

    public void InitWith(GuardRankRet rankData, CharacterRankType type,Callback<bool> _callback=null)
    {
        giftCallback = _callback;
        // m_rankType must be set here because every later RequestGuardRank call in this class
        // passes it.
        m_rankType = type;
        renderActor.gameObject.SetActive(true);
        // The render target is enabled and sized to 960 by 1280 before InitCharacterSpine, so the
        // loaded actor has a camera image to draw into.
        renderActor.InitCameraImage(960,1280);
        m_rankData = rankData;
        InitCharacterSpine();
        RefreshWith(rankData);
        m_guardDiscuss.Init(rankData.DiscussList);
        // Commenting is offered only on the weekly ranking.
        m_btnDiscuss.gameObject.SetActive(m_rankType==CharacterRankType.Week);
        m_roomGuard.Show(() =>
        {
            m_roomGuard.RequestGuardItems(m_rankData.CharacterId, ShowSendGiftEffect, SendGiftResponse, true);
        });
        
    }

    private void ShowSendGiftEffect()
    {
        m_effSendGift.Play();
    }

    private void SendGiftResponse(GuardCharacterRet _data)
    {
        // A null reply means no gift went through, so the flag and the refresh are skipped.
        if(_data==null)return;
        m_isSendGift = true;
        Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardRank(m_rankData.CharacterId,m_rankType,retData=>{
            // The rank is fetched again so the new guard values appear, unless the window has
            // closed in the meantime.
            if(retData!=null&&!mIsUIExit)
            RefreshWith(retData);
        });
    }

    public override void DestoryWnd()
    {
        // The callback runs before base teardown, so the opener learns whether any gift was sent
        // during this visit.
        if (giftCallback != null) giftCallback(m_isSendGift);
        mIsUIExit = true;
        base.DestoryWnd();
        renderActor.DestoryActor();
    }

    //重置人物spine
    private void InitCharacterSpine()
    {
        // The tip stays visible while the spine loads and is hidden inside the load callback once
        // the actor has been handed to renderActor.
        m_spineTip.SetActive(true);
        clothCatche.SetGameObjectValue(m_rankData.ResSeriesName, m_rankData.Asset, null, (go, asset) =>
        {
            GameObject avatarRef = asset as GameObject;
            // The loaded asset is expected to be a GameObject that carries a PlayerActor; the
            // expression comes from the rank data.
            PlayerActor spineActor = avatarRef.GetComponent<PlayerActor>();
            renderActor.InitPlayerActor(spineActor, 1f, actorPositon.localPosition, SAPlayer.GetExpressionName(m_rankData.Expression));
            m_spineTip.SetActive(false);
        });
    }

    //刷新UI
    public void RefreshWith(GuardRankRet rankData)
    {
        m_rankData = rankData;
        // The rows are copied into rankList because the scroll callbacks read rankList by index.
        this.rankList.Clear();
        this.rankList.AddRange(rankData.RankList);
        // The background is shown only when there is at least one row.
        if (rankData.RankList.Count > 0)
            bg.SetActive(true);
        else bg.SetActive(false);


        myGuardRoot.SetActive(true);
        myGuardRoot.transform.parent.gameObject.SetActive(true);
        charGuardRoot.SetActive(true);

        myGuardText.text = UIUtil.Convert_intger(rankData.MyGuardValue);

        // The branches are checked in order. A rank above 100, or a guard value of 0 at any rank,
        // shows the not-ranked texts. Rank 1 shows the top-guardian line. Any other rank, for
        // example 5 with LevelUpNeedGuard 1200, shows the shortened gap amount between a prefix
        // and a suffix.
        if(rankData.MyRankIndex>100||rankData.MyGuardValue==0)
        {
            myRankText.text = "未上榜";
            charGuardText_1.text = string.Empty;
            charGuardText_2.text = string.Empty;
            charGuardText_3.text = "看来你不爱这个小哥哥~~";
        }else if(rankData.MyRankIndex==1)
        {
            myRankText.text = "我的守护排名：" + rankData.MyRankIndex.ToString();
            charGuardText_1.text = string.Empty;
            charGuardText_2.text = string.Empty;
            charGuardText_3.text = "真爱守护者，牢牢的守护住内心的他";
        }else
        {
            myRankText.text = "我的守护排名：" + rankData.MyRankIndex.ToString();
            charGuardText_1.text = "还差 ";
            charGuardText_2.text = UIUtil.IntToShortString(rankData.LevelUpNeedGuard);
            charGuardText_3.text = " 守护，你的名次就能上升哦~";
        }
        // The fitters are laid out now so that the three text pieces resize to their new strings
        // right away.
        charGuardText_1.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
        charGuardText_2.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
        charGuardText_3.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
        // This only passes the row count; the rows are built and filled later through the
        // IScrollView callbacks below.
        playerScroll.InitContentSize(this.rankList.Count, this);
    }

    //刷新按钮
    private void OnRefreshButtonClick()
    {
        // The success prompt is shown only when a reply arrives while the window is still open.
        Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardRank(m_rankData.CharacterId,m_rankType,retData=>{
            if(retData!=null&&!mIsUIExit)
            {
                RefreshWith(retData);
                UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("rank_shuaxin"), mAssetName);
            }
           
        });
    }

    //游客列表按钮
    private void OnGuardButtonClick()
    {
        UIGatherGuardList.OpenWith(m_rankData.CharacterId, 0, AssetName);
    }

    void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        // Pooled rows whose index is not below rankList.Count are left as they are.
        if (index < rankList.Count)
        {
            GuardRankItem rankData = rankList[index];
            UIGuardRankItem rankItem = item.GetComponent<UIGuardRankItem>();
            rankItem.RefreshWith(rankData,m_objMgr);
        }
    }

    void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        AssetBundleLoadAssetOperation operation = AssetBundleManager.Instance.LoadAsset(UIGuardRankItem.AssetName, typeof(GameObject), true, "System");
        GameObject fromObj = operation.GetAsset<GameObject>();
        // If the prefab fails to load, no rows are created and ownerList stays unchanged.
        if (fromObj != null)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject obj = GameObject.Instantiate(fromObj);
                obj.transform.SetParent(parent, Vector3.zero, Vector3.one);
                ownerList.Add(obj.transform);
            }
        }
        // The bundle is unloaded after the clones are made and parented; this runs whether or not
        // the load succeeded.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(UIGuardRankItem.AssetName, "System");
    }

    void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {
        
    }

    private void OnClickBackHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    private void OnBtnDiscuss()
    {
        Singleton<BusinessMgr>.Instance.rankV2Business.RequestRankDiscurssInfo(ret=>{
            CharacterDiscussStruct disClass = null;
            // Searches the returned list for the entry of the character shown here; with no match
            // the prompt below is shown and no editor opens.
            if (ret != null && ret.Count > 0)
            {
                for (int i = 0; i < ret.Count; i++)
                {
                    if (ret[i].CharacterId == m_rankData.CharacterId)
                    {
                        disClass = ret[i];
                        break;
                    }
                }
            }
            if (disClass == null)
            {
                UIPromptMessage.AddMessage("上周周榜守护当前男主排名前三可进行留言", mAssetName);
                return;
            }
            // 打开评语编辑窗口
            UIRankEditMessage.OpenWith(disClass, () =>
            {
                //跟新守护排行榜
                Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardRank(m_rankData.CharacterId, m_rankType, (retData) =>
                {
                    if (retData != null)
                        m_guardDiscuss.Init(retData.DiscussList);
                }
                );
                Singleton<BusinessMgr>.Instance.rankV2Business.RequestRankDiscurssInfo(retParam => {
                    //判断是否所有的都已经编辑
                    bool isAll = false;
                    // The flag becomes true as soon as any entry has empty Content; a null or
                    // empty list leaves it false.
                    for (int j = 0; retParam != null && j < retParam.Count; j++)
                    {
                        if (string.IsNullOrEmpty(retParam[j].Content))
                        {
                            isAll = true;
                            break;
                        }
                    }
                    Singleton<GameDataMgr>.Instance.HasRedRank = isAll;
                }
                );
            }
            );
            
        
        });
        
    }

    private CharacterRankType m_rankType;
    public override string GetWindowValue()
    {
        // Matches GetShareBIInfo and reads the static id, so a window that is still loading
        // reports the id it was opened with.
        return string.Format("characterId:{0}", sCharacterId);
    }

    private bool mIsUIExit;

    public string GetShareBIInfo()
    {
        return string.Format("characterId:{0}", sCharacterId);
    }

    static Callback<Google.Protobuf.Collections.RepeatedField<CharacterDiscussStruct>> acf;
}
