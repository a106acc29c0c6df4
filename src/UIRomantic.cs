/*
 * Shows a character's romance screen: a loaded background, a read button for the romance story,
 * and a grid of collectibles when there is no story yet. OpenWith stores the character id, shows
 * the window, and requests the romance data, which arrives in InitWith. InitWith loads the
 * background and then calls UpdateUI. UpdateUI fills the read button or the item grid and can be
 * rerun through RefreshUI after a gacha without reloading the background. Reading the story clears
 * its "new" flag and starts the story player with this character and book.
 */
using PB;
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIRomantic : WindowBase
{
    public static string AssetName = "UIRomantic";

    public Button m_btnRead;
    /// <summary>
    /// Static so OpenWith can set it before the window exists. GetWindowValue reports it.
    /// </summary>
    static int sCharacterId;
    public Transform m_bgRoot;

    GetRomanticRet m_romanticData;

    public Button m_btnExit;
    public Transform m_grid;

    public GameObject m_collectRoot;
    public RectTransform m_titleRoot;

    public Sprite m_enableRead;
    public Sprite m_disableRead;

    /// <summary>
    /// One cache loads the background prefab and the other loads item icons. OnDestroy releases
    /// both.
    /// </summary>
    public BookObjectMgr m_objCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
    BookObjectMgr m_spriteCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);

    Animator m_animCharacter;

    static public void OpenWith(int bookId, int characterId,string fromUi="NULL")
    {
        sCharacterId = characterId;
        WindowMgr.Instance.ShowWindow<UIRomantic>(AssetName, (wnd) =>
        {
            // Romance data is requested after the window is shown and handed to InitWith when the
            // reply arrives.
            Singleton<BusinessMgr>.Instance.romanticBusiness.RequestRomantic(bookId, characterId, wnd.InitWith);
        }, fromUi);
    }

    void Start()
    {
        m_btnExit.onClick.AddListener(OnBtnExit);
        m_btnRead.onClick.AddListener(OnBtnRead);
    }

    private void OnDestroy()
    {
        m_objCatche.Destroy();
        m_spriteCatche.Destroy();
    }

    void InitWith(GetRomanticRet romanticData)
    {
        m_romanticData = romanticData;

        //加载的背景挂载
        m_objCatche.SetGameObjectValue(romanticData.ResSeriesName, romanticData.Bg, null, (UnityEngine.Object go, UnityEngine.Object obj) => 
        {
            // Removes any earlier background before the new one is attached.
            for (int i = 0; i < m_bgRoot.childCount;i ++)
            {
                Destroy(m_bgRoot.GetChild(i).gameObject);
            }
            GameObject bgObj = obj as GameObject;
            if(bgObj != null)
            {
                bgObj.transform.SetParent(m_bgRoot, Vector3.zero, Vector3.one);

                RectTransform rt = bgObj.transform as RectTransform;
                // Zero offsets make the background fill its root along the anchors it already has.
                rt.offsetMin = Vector3.zero;
                rt.offsetMax = Vector3.zero;

                //保存Animator
                m_animCharacter = bgObj.GetComponent<Animator>();
            }
        });

        //物品数据
        //打开是红点
        if (m_romanticData.Story != null)
        {
            RemindEventListener.Get(m_btnRead.gameObject).SetStatus(RemindType.New, m_romanticData.Story.Story.NewStatus == NewStatus.NewOn, new Vector3(55, 70));
        }

        UpdateUI(m_romanticData);
    }

    private void UpdateUI(GetRomanticRet romanticData)
    {
        m_romanticData = romanticData;
        //剧情
        m_btnRead.interactable = m_romanticData.Story != null;
        m_btnRead.image.sprite = m_btnRead.interactable ? m_enableRead : m_disableRead;

        m_collectRoot.SetActive(m_romanticData.Story == null);
        //物品
        if (m_romanticData.Story == null)
        {
            // Reuses the grid's existing children and hides any past the collection count. For
            // example, 6 slots and 4 items hide slots 4 and 5.
            for (int i = 0; i < m_grid.childCount; i++)
            {
                Transform item = m_grid.GetChild(i);
                item.gameObject.SetActive(i < m_romanticData.CollectionList.Count);
                if (i < m_romanticData.CollectionList.Count)
                {
                    RomanticItem subItem = item.GetComponent<RomanticItem>();
                    subItem.InitWith(m_romanticData.CollectionList[i], OnClickRomanticItem, m_spriteCatche);
                }
            }
        }
        else
        {
            RemindEventListener.Get(m_btnRead.gameObject).SetStatus(RemindType.New, m_romanticData.Story.Story.NewStatus == NewStatus.NewOn, new Vector3(55, 70));
            // With a story and no grid, the title moves to a fixed height.
            var titleT = m_titleRoot.transform as RectTransform;
            Vector2 pos = titleT.anchoredPosition;
            pos.y = 145;
            titleT.anchoredPosition = pos;
        }
    }

    void OnClickRomanticItem(ItemInstance itemData)
    {
        // Uses the same per-type test that RomanticItem uses for its lock background. A match
        // opens the gacha, and closing it reloads this data.
        bool lockItem = false;
        switch (itemData.Template.Type)
        {
            case ItemType.CharacterGraph:
                lockItem = itemData.Graph.Status == CollectionStatus.Unlocked;
                break;
            case ItemType.CharacterVoice:
                lockItem = itemData.Voice.Status == CollectionStatus.Unlocked;
                break;
            case ItemType.StoryItem:
                lockItem = itemData.Story.Status == CollectionStatus.Unlocked;
                break;
            case ItemType.HeadFrame:
                lockItem = itemData.HeadFrame.Status == CollectionStatus.Unlocked;
                break;
            case ItemType.Goods:
                lockItem = itemData.Count <= 0;
                break;
        }
        if (lockItem)
        {
            UIToyGacha.OpenWith(m_romanticData.BookId,m_romanticData.CharacterId,()=> 
            {
                RefreshUI();
            }, AssetName);
        }
        else if (itemData.Template.Type == ItemType.Goods)
        {
            UIPromptMessage.AddMessage("恭喜，物品已获得！", AssetName);
        }
    }

    void OnBtnRead()
    {
        if (m_romanticData.Story != null)
        {
            // Plays only when the story's status is Obtain.
            if (m_romanticData.Story.Story.Status == CollectionStatus.Obtain)
            {
                if (m_romanticData.Story.Story.NewStatus == NewStatus.NewOn)
                {
                    Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(m_romanticData.CharacterId, m_romanticData.Story.Template.Type, m_romanticData.Story.Template.Id, (SetNewRet result) =>
                    {
                    });
                    // The flag is cleared locally without waiting for the reply. The event tells
                    // listeners the character has no new romance item, and the red dot uses a
                    // different offset from the one in UpdateUI.
                    m_romanticData.Story.Story.NewStatus = NewStatus.NewOff;
                    GameEventMgr.Instance.FireEvent<int, bool>(GameEvent.UPDATE_CHARACTER_REMIND_CV, m_romanticData.CharacterId, false);

                    RemindEventListener.Get(m_btnRead.gameObject).SetStatus(RemindType.New, m_romanticData.Story.Story.NewStatus == NewStatus.NewOn, new Vector3(-47, 80));
                }
                AvgPlayParam param = new AvgPlayParam()
                {
                    chapterId = m_romanticData.Story.Template.StoryItem.ChapterId,
                    saveIndex = 0,
                    bookSeriesName = m_romanticData.ResSeriesName,
                    readType = BookReadType.ReadType_ReadExtra,
                    fromUi = AssetName,
                    bookId = m_romanticData.Story.Template.StoryItem.BookId,
                    ownerChacracterId = m_romanticData.CharacterId,
                    extraStoryType = ExtraStoryType.CollectionStory,
                    enterAvgSource = EnterAvgSource.Romantic
                };

                // The book that owns the extra story comes from the book info window, not from the
                // story item.
                param.ownerBookId = UIBookInfo.Instance.bookInfo.Book.BookId;

                AvgPlayHelp.PlayAvgOutAvgScene(param);
            }
        }
    }

    void OnBtnExit()
    {
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
    }

    public void RefreshUI()
    {
        // Requests again with the ids from the last data and sends the reply to UpdateUI, so the
        // background is not reloaded.
        Singleton<BusinessMgr>.Instance.romanticBusiness.RequestRomantic(m_romanticData.BookId, m_romanticData.CharacterId, UpdateUI);
    }

    public override string GetWindowValue()
    {
        return string.Format("chapterId:{0}", sCharacterId);
    }

    /// <summary>
    /// Stops the background's animator when the window is disabled.
    /// </summary>
    private void OnDisable()
    {
        if(m_animCharacter != null)
        {
            m_animCharacter.enabled = false;
        }
    }
}
