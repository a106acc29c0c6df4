/*
 * Shows a weekly or monthly character rank: the top three in fixed slots, the rest in a grid built
 * over several frames, a header for the last champion, and guard tips for the selected entry. Init
 * checks the reply, sorts a copy by rank, splits it, selects the first entry and calls RefreshUI.
 * Clicking a row changes the selection and the tips. The guard button opens UIGuardRank, and after
 * a gift is sent the same rank is re-requested and Init runs again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using PB;
using DG.Tweening;

public class UICommonRank : MonoBehaviour
{
    public ScrollRect m_scrollRect;

    public List<CommonCharacterRankItem> m_listTop3;
    public Transform m_grid;
    public CommonCharacterRankItem m_itemPrefab;
    public Button m_btnRule;

    public Image m_imgLastWeekCharacter;   //上周角色的头像
    public Image m_imgLastWeekDefault;   //上周没有的默认头像
    public Text m_txtLastWeekCharacterName;

    public Text m_txtRankIndex;
    public Text m_txtGuardCharacterName;
    public Text m_txtGuardValue;
    public Text m_txtGuardTip;
    public GameObject m_myGuardRoot;

    public Color m_specialColor = Color.red;

    /// <summary>
    /// Created with the component, shared by every item and the header image, and destroyed in
    /// OnDestroy.
    /// </summary>
    private BookObjectMgr m_objMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);


    private List<CharacterRankItem> m_listTop3Data = new List<CharacterRankItem>();
    private List<CharacterRankItem> m_listRankData = new List<CharacterRankItem>();
    private List<CommonCharacterRankItem> m_listRankItem = new List<CommonCharacterRankItem>();

    /// <summary>
    /// Keeps the raw reply; RefreshMyGuardTips searches its unsorted RankList.
    /// </summary>
    private CharacterRankRet m_rankRet;
    private CharacterRankItem m_curSelectData;

    private int m_characterId;
    private string m_characterName = string.Empty;
    public void Init(CharacterRankRet ret)
    {
        // A null or empty reply shows a prompt and closes the UIRank window, so the code below can
        // rely on at least one entry.
        if (ret == null || ret.RankList == null || ret.RankList.Count == 0)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("rank_jiesuanzhong"), "UIRank");
            WindowMgr.Instance.DestroyWindow("UIRank", "NULL");
            return;
        }

        m_rankRet = ret;

        //取回来的排行榜数据是乱的  要先按官员排行排序
        List<CharacterRankItem> newList = new List<CharacterRankItem>();
        for (int i = 0; i < m_rankRet.RankList.Count; i++)
        {
            newList.Add(m_rankRet.RankList[i]);
        }
        // Ascending by RankIndex: ranks 3, 1, 2 become 1, 2, 3.
        newList.Sort((CharacterRankItem a, CharacterRankItem b) =>
        {
            return a.RankIndex - b.RankIndex;
        });

        m_listTop3Data.Clear();
        m_listRankData.Clear();

        //将前三名归类
        for (int i = 0; i < newList.Count; i++)
        {
            // The first three sorted entries fill the top slots and the rest go to the grid; with
            // two entries, the grid list stays empty.
            if (i < 3)
            {
                m_listTop3Data.Add(newList[i]);
            }
            else
            {
                m_listRankData.Add(newList[i]);
            }
        }

        //当前官员排行第一
        m_curSelectData = m_listTop3Data[0];

        RefreshUI();
    }

    void Start()
    {
        m_btnRule.onClick.AddListener(OnBtnRule);
    }

    /// <summary>
    /// 刷新UI
    /// </summary>
    private void RefreshUI()
    {
        // Slots past the top-three data are hidden.
        for (int i = 0; i < m_listTop3.Count; i++)
        {
            if (i < m_listTop3Data.Count)
            {
                m_listTop3[i].InitWith(m_rankRet.Type, m_listTop3Data[i], m_objMgr, UpdateCurrentSelectCharacter, OnBtnGuardCallback);
            }
            m_listTop3[i].gameObject.SetActive(i < m_listTop3Data.Count);
        }

        // The champion header shows the portrait only when the reply has a thumbnail, otherwise
        // the default image and a placeholder text.
        m_imgLastWeekCharacter.gameObject.SetActive(!string.IsNullOrEmpty(m_rankRet.Thumbnail));             //头像
        m_imgLastWeekDefault.gameObject.SetActive(string.IsNullOrEmpty(m_rankRet.Thumbnail));      //默认头像

        if(!string.IsNullOrEmpty(m_rankRet.Thumbnail))
        {
            m_objMgr.SetImageValue(m_imgLastWeekCharacter, m_rankRet.ResSeriesName, m_rankRet.Thumbnail);
            if (m_rankRet.Type == CharacterRankType.Week)
            {
                m_txtLastWeekCharacterName.text = "NO.1 " + m_rankRet.CharacterName + "\n<size=24>上周守榜冠军</size>";
            }
            else
            {
                m_txtLastWeekCharacterName.text = "NO.1 " + m_rankRet.CharacterName + "\n<size=24>上月守榜冠军</size>";
            }
        }
        else
        {
            m_txtLastWeekCharacterName.text = "敬请期待";
        }

        RefreshMyGuardTips();


        // Stops any unfinished build before starting a new one, so a repeated Init never has two
        // builds filling the same item list.
        StopAllCoroutines();
        StartCoroutine("CreateItems");
    }
    /// <summary>
    /// Reuses existing items by index and instantiates more when the list grows, waiting for the
    /// end of a frame after each row. The grid is hidden when no entries rank below third.
    /// </summary>
    IEnumerator CreateItems()
    {
        m_grid.gameObject.SetActive(m_listRankData.Count > 0);
        if (m_listRankData.Count > 0)
        {
            for (int i = 0; i < m_listRankData.Count; i++)
            {
                CommonCharacterRankItem rankItem = null;
                if (i < m_listRankItem.Count)
                {
                    rankItem = m_listRankItem[i];
                    rankItem.InitWith(m_rankRet.Type, m_listRankData[i], m_objMgr, UpdateCurrentSelectCharacter, OnBtnGuardCallback);
                }
                else
                {
                    rankItem = Instantiate(m_itemPrefab);
                    Transform_Extend.SetParent(rankItem.transform, m_grid, Vector3.zero, Vector3.one);

                    rankItem.InitWith(m_rankRet.Type, m_listRankData[i], m_objMgr, UpdateCurrentSelectCharacter, OnBtnGuardCallback);
                    rankItem.gameObject.SetActive(true);

                    m_listRankItem.Add(rankItem);
                }

                yield return new WaitForEndOfFrame();
            }

            // Resizes the grid once, after every row is in place.
            m_grid.GetComponent<ContentSizeFitter>().SetLayoutVertical();
        }
    }

    /// <summary>
    /// 刷新底下当前选中的角色
    /// </summary>
    /// <param name="curSel"></param>
    private void UpdateCurrentSelectCharacter(CharacterRankItem curSel)
    {
        m_curSelectData = curSel;
        RefreshMyGuardTips();
    }

    /// <summary>
    /// Re-requests the same Type and Time only when the guard window reports a gift, then rebuilds
    /// everything through Init.
    /// </summary>
    void OnBtnGuardCallback(int characterId)
    {
        UIGuardRank.OpenWith(characterId, m_rankRet.Type, "UIRank", (bool isSendGift) =>
        {
            if (isSendGift)
            {
                Singleton<BusinessMgr>.Instance.rankV2Business.RequestCharacterRank(m_rankRet.Type, m_rankRet.Time, (arg1) =>
                {
                    Init(arg1);
                });
            }
        });
    }

    /// <summary>
    /// 刷新守护值
    /// </summary>
    private void RefreshMyGuardTips()
    {
        if (m_curSelectData == null)
        {
            m_myGuardRoot.SetActive(false);
            return;
        }

        //排名
        if (m_curSelectData.RankIndex >= 10)
        {
            m_txtRankIndex.text = m_curSelectData.RankIndex.ToString();
        }
        else
        {
            m_txtRankIndex.text = "0" + m_curSelectData.RankIndex;
        }

        m_txtGuardCharacterName.text = string.Format("我对<color={0}>{1} </color>的守护值",
            UIUtil.colorTo_Hstr(m_specialColor), m_curSelectData.CharacterName);
        m_txtGuardValue.text = UIUtil.Convert_intger(m_curSelectData.MyGuardValue);
        if (m_curSelectData.RankIndex == 1)
        {
            m_txtGuardTip.text = "TA在榜首！一定要守住哦~";
        }
        else
        {
            // Searches the reply for the entry one rank higher. Example: 500 against the selected
            // 350 shows 500 - 350 + 1 = 151. If none is found, the old tip text stays.
            int upRankNum = m_curSelectData.RankIndex - 1;
            CharacterRankItem upRankItme = null;
            for (int i = 0; i < m_rankRet.RankList.Count; i++)
            {
                if (m_rankRet.RankList[i].RankIndex == upRankNum)
                {
                    upRankItme = m_rankRet.RankList[i];
                    break;
                }
            }
            if (upRankItme != null)
            {
                string tip = "还差 <color={0}>{1} </color> 守护值,TA就会上升一名哦~";
                m_txtGuardTip.text = string.Format(tip,
                    UIUtil.colorTo_Hstr(m_specialColor), UIUtil.IntToShortString(upRankItme.AllGuardValue - m_curSelectData.AllGuardValue + 1));
            }
        }

        // The guard panel was hidden when nothing was selected; it is shown again here.
        if (!m_myGuardRoot.gameObject.activeSelf)
        {
            m_myGuardRoot.SetActive(true);
        }
    }

    void OnBtnRule()
    {
        PromptRankReward.OpenWith("UIRank");
    }

    void OnDestroy()
    {
        m_objMgr.Destroy();
    }
}
