/*
 * Shows the gacha clothes wall on two tab pages: one with every clothes entry, and one with only
 * entries that have at least one owned chip. OpenWith opens the window and requests the wall data,
 * then either fills the window through InitWith or destroys it when the request yields null.
 * InitWith orders the entries, splits them into the two lists and hands both to the pages along
 * with one shared sprite cache. Later chip-count events patch those same entry objects and
 * re-render the current page. A guide step can click the first entry on the full page.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using guide;

public class UIGachaClothesList: WindowBase, TabOptionDelegate, GuideBase
{
    public TabOptionGroup tabgroup;
    public GachaTabPageClothesList tabpageAll;
    public GachaTabPageClothesList tabpageProg;
    public static string AssetName = "UIGachaClothesList";

    private PB.GachaWallRet curData;
    /// <summary>
    /// Character whose clothes are grouped in the middle of the ordering; 0 when the caller passed
    /// none.
    /// </summary>
    private int m_defaultCharacterId;
    private string m_defaultChacacterName;

    /// <summary>
    /// Both lists hold the same entry objects, so a change made through one is visible through the
    /// other.
    /// </summary>
    private List<PB.GachaWallStruct> clothesAllList = new List<PB.GachaWallStruct>();
    private List<PB.GachaWallStruct> clothesProgList = new List<PB.GachaWallStruct>();

    public static void OpenWith(string fromUi, int characterId = 0, string characterName = "")
    {
        WindowMgr.Instance.ShowWindow<UIGachaClothesList>(AssetName, (wnd) =>
            {
                Singleton<BusinessMgr>.Instance.gachaBusiness.RequestGachaWall((result) =>
                {
                    if (result != null)
                    {
                        wnd.InitWith(result, characterId, characterName);
                    }
                    else
                    {
                        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
                    }
                });
            }, fromUi);
    }

    private BookObjectMgr clothesSpriteCatche;

    private void Awake()
    {
        // The cache and the chip-change listener are created here and released in OnDestroy. Both
        // tab pages share this cache.
        clothesSpriteCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
        GameEventMgr.Instance.AddListener<int, int>(GameEvent.GACHA_Clothes_DataChanged, OnGachaClothesDataChange);
        UITopHeader.CreateWith(transform, OnClickBackHandler);
    }

    private void OnDestroy()
    {
        clothesSpriteCatche.Destroy();
        GameEventMgr.Instance.RemoveListener<int, int>(GameEvent.GACHA_Clothes_DataChanged, OnGachaClothesDataChange);
    }

    private void InitWith(PB.GachaWallRet gachaRet, int characterId, string characterName)
    {
        curData = gachaRet;
        m_defaultCharacterId = characterId;
        m_defaultChacacterName = characterName;
        clothesAllList.Clear();
        clothesProgList.Clear();
        clothesAllList = SortClothesList();
        bool isHasCharacter = false;
        for (int i = 0; i < clothesAllList.Count; i++)
        {
            PB.GachaWallStruct clothesData = clothesAllList[i];
            // Any owned chip puts the entry on the progress tab as well.
            if (clothesData.OwnChipCount > 0)
            {
                clothesProgList.Add(clothesData);
            }
            if (clothesData.CharacterId == m_defaultCharacterId)
            {
                isHasCharacter = true;
            }
        }

        tabpageAll.SetData(clothesAllList, clothesSpriteCatche, m_defaultCharacterId);
        tabpageProg.SetData(clothesProgList, clothesSpriteCatche, m_defaultCharacterId);
        tabgroup.InitWithDelegate(this);
        GuideManager.Instance.RequestGuide(this, 0.5f);

        // Shows a localized prompt naming the requested character only when the caller gave both
        // an id and a name and none of the wall entries belong to that character.
        if (m_defaultCharacterId != 0 && !string.IsNullOrEmpty(m_defaultChacacterName) && !isHasCharacter)
        {
            string tip = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("gachaClothes_1");
            UIPromptMessage.AddMessage(string.Format(tip, m_defaultChacacterName), UIGachaClothesList.AssetName);
        }

        // The first-visit clothes guide shows once: the flag is saved right away so later openings
        // skip it. It is skipped entirely when the global config forbids "guide".
        if (!PlayerPrefsMgr.GuideClothes 
            && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide"))
        {
            PopupGuideClothes.OpenWith(UIGachaClothesList.AssetName);
            PlayerPrefsMgr.GuideClothes = true;
        }
    }

    /// <summary>
    /// Builds the order in four passes while keeping server order inside each group: new entries of
    /// other characters, new entries of the default character, old entries of the default
    /// character, then old entries of others. With default 5 and entries A(new, 3), B(old, 2),
    /// C(new, 5), D(old, 5), the result is A, C, D, B. With no default character (0), entries whose
    /// CharacterId is 0 form the middle groups.
    /// </summary>
    private List<PB.GachaWallStruct> SortClothesList()
    {

        List<PB.GachaWallStruct> retList = new List<PB.GachaWallStruct>();
        List<PB.GachaWallStruct> newClothesList = new List<PB.GachaWallStruct>();
        List<PB.GachaWallStruct> oldClothesList = new List<PB.GachaWallStruct>();
        for (int i = 0; i < curData.ClothesList.Count; i++)
        {
            if (curData.ClothesList[i].IsVersionNew == 1)
            {
                newClothesList.Add(curData.ClothesList[i]);
            }
            else
            {
                oldClothesList.Add(curData.ClothesList[i]);
            }
        }

        for (int i = 0; i < newClothesList.Count; i++)
        {
            if (newClothesList[i].CharacterId != m_defaultCharacterId)
            {
                retList.Add(newClothesList[i]);
            }
        }

        for (int i = 0; i < newClothesList.Count; i++)
        {
            if (newClothesList[i].CharacterId == m_defaultCharacterId)
            {
                retList.Add(newClothesList[i]);
            }
        }

        for (int i = 0; i < oldClothesList.Count; i++)
        {
            if (oldClothesList[i].CharacterId == m_defaultCharacterId)
            {
                retList.Add(oldClothesList[i]);
            }
        }

        for (int i = 0; i < oldClothesList.Count; i++)
        {
            if (oldClothesList[i].CharacterId != m_defaultCharacterId)
            {
                retList.Add(oldClothesList[i]);
            }
        }
            
        return retList;
    }



    private void OnGachaClothesDataChange(int clothesId, int chipsCount)
    {
        PB.GachaWallStruct curClothes = null;
        for (int i = 0; i < clothesAllList.Count; i++)
        {
            // Scanning continues to the end, so if several entries share the ClothesId, the last
            // one is updated.
            if (clothesAllList[i].ClothesId == clothesId)
            {
                curClothes = clothesAllList[i];
            }
        }

        if (curClothes != null)
        {
            // Overwrites the owned count with the event's value. An entry that now has a positive
            // count is appended to the progress list if it is not already there.
            curClothes.OwnChipCount = chipsCount;
            if (!clothesProgList.Contains(curClothes) && curClothes.OwnChipCount > 0)
            {
                clothesProgList.Add(curClothes);
            }
        }
        // The current page is re-rendered even when no entry matched.
        tabgroup.RefreshCurPage();
    }

    public override void ReloadWnd()
    {
        tabgroup.RefreshCurPage();
        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    public void OnClickBackHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {
        
    }

    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {
        if (actionCmd == "gachaclotheslist_firstcloth")
        {
            tabpageAll.ClickItemByIndex(0);
        }
    }

    void GuideBase.PrepareGuide(string actionCmd)
    {
    }
}
