/*
 * Pages through a character's CGs in a full-screen window. OpenWith stores the book, character and
 * first CG id in static fields, then builds one PreviewCGItem per CG in the grid. The PageView
 * reports page changes to OnPageChange, which updates the page counter, the logged CG id and the
 * current item. Opening a page also clears that CG's "new" flag and tells listeners whether the
 * character still has new CGs.
 */
using Google.Protobuf.Collections;
using PB;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UIPreviewCG : WindowAnimator
{
    //背景按钮
    public Button m_btnBg;

    //滑动
    public Transform m_grid;
    public Text m_txtPage;


    /// <summary>
    /// Object cache for the CG prefabs, created with the window and released in OnDestroy.
    /// </summary>
    BookObjectMgr m_objCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 10);
    public PreviewCGItem m_prefabItem;
    public PageView m_pageView;

    RepeatedField<ItemInstance> m_listCG;
    PreviewCGItem m_curCGItem;

    /// <summary>
    /// Static so that OpenWith can set them before the window instance exists. GetWindowValue
    /// reports sGraphicsID.
    /// </summary>
    static int sGraphicsID = -1;
    static int sBookId = -1;
    static int sCharacterId = -1;


    #region 辅助函数


    


    static public void OpenWith(int bookId, int characterId, RepeatedField<ItemInstance> CgList,string fromUi)
    {
        sBookId = bookId;
        sCharacterId = characterId;
        // Reads the first entry, so the list must not be empty.
        sGraphicsID = CgList[0].Template.Id;
        WindowMgr.Instance.ShowWindow<UIPreviewCG>("UIPreviewCG", (wnd) =>
        {
            wnd.InitWith(CgList);
        }, fromUi);
    }

    public void InitWith(RepeatedField<ItemInstance> CgList)
    {
        m_listCG = CgList;
        //删除原有物品
        for (int i = 0; i < m_grid.childCount; i ++)
        {
            Destroy(m_grid.GetChild(i).gameObject);
        }

        for(int i = 0; i < m_listCG.Count; i ++)
        {
            PreviewCGItem item = Instantiate(m_prefabItem);
            item.transform.SetParent(m_grid);
            item.transform.localScale = Vector3.one;
            item.transform.localEulerAngles = Vector3.zero;
            item.gameObject.SetActive(true);

            item.InitWith(m_listCG[i], OnClickItem,m_objCatche);
            // Items are named by index so that UpdateCurrentItem can find them with Find.
            item.name = i.ToString();
        }
        OnPageChange(0);
    }

    #endregion

    /// <summary>
    /// Use this for initialization
    /// </summary>
    void Start()
    {
        m_btnBg.onClick.AddListener(OnClickBg);

        // Page snaps from the PageView drive OnPageChange.
        m_pageView.InitWith(OnPageChange);
    }

    void OnClickItem(ItemInstance itemData)
    {
        UIPreviewGraphics.OpenWith(sBookId, sCharacterId, itemData,Vector3.zero, UIBookInfo.Instance.bookInfo.Book.BookName, mAssetName);
    }

    /// <summary>
    /// 关闭当前界面
    /// </summary>
    void OnClickBg()
    {
        CloseUI();
    }

    /// <summary>
    /// Shares only once the current CG's prefab has loaded and its share image is known.
    /// </summary>
    void OnBtnShare()
    {
        if(m_curCGItem != null && m_curCGItem.imgShare != null)
        {
            ShareInfoVO data = new ShareInfoVO()
            {
                bookName = UIBookInfo.Instance.bookInfo.Book.BookName,
                img = m_curCGItem.imgShare
            };
            AppLove.Instance.share.SharePhotoWithContent(data, null);
        }
    }

    #region 切换等其它处理

    private void OnPageChange(int index)
    {
        // Ignores indices outside the CG list.
        if (index < 0 || index >= m_listCG.Count)
            return;

        sGraphicsID = m_listCG[index].Template.Id;
        // Logs the window with the CG id just set.
        TLogOpenWnd(mAssetName, GetWindowValue());
        UpdateCurrentItem(index);
    }

    private void UpdateCurrentItem(int index)
    {
        m_txtPage.text = string.Empty;
        // The counter only shows for more than one CG. For example, index 0 of 3 shows "1/3".
        if (m_listCG.Count > 1)
        {
            string text = "{0}/{1}";
            m_txtPage.text = string.Format(text, index + 1, m_listCG.Count);
        }

        Transform itemTransform = m_grid.Find(index.ToString());
        m_curCGItem = itemTransform.GetComponent<PreviewCGItem>();
        var itemData = m_curCGItem.itemData;
        if (itemData.Graph.NewStatus == NewStatus.NewOn)
        {
            // The server request's reply is not used. The flag is cleared locally straight away,
            // then the list is checked for any CG still marked new. For example, with two new CGs,
            // opening one still fires the event with true.
            Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(itemData.Template.CharacterGraph.CharacterId, itemData.Template.Type, itemData.Template.Id, (SetNewRet result) =>
            {
            });

            itemData.Graph.NewStatus = NewStatus.NewOff;
            bool remind = false;
            for (int i = 0; i < m_listCG.Count; i++)
            {
                if(m_listCG[i].Graph.NewStatus == NewStatus.NewOn)
                {
                    remind = true;
                    break;
                }
            }
            GameEventMgr.Instance.FireEvent<int, bool>(GameEvent.UPDATE_CHARACTER_REMIND_CG, itemData.Template.CharacterGraph.CharacterId, remind);
        }
    }

    private void OnDestroy()
    {
        m_objCatche.Destroy();
    }
    #endregion

    public override string GetWindowValue()
    {
        return string.Format("graphicsId:{0}", sGraphicsID);
    }
}
