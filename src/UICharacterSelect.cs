/*
 * A window for choosing a character and then one of that character's players, with the result
 * reported through a callback. OpenWith shows the window and calls InitWith, which loads the
 * recently used characters and builds the first-level category buttons. Choosing a category builds
 * second-level buttons from the second types of its characters. Choosing one of those fills a
 * fixed-count scroll view of characters through the IScrollView methods. Clicking a character
 * hides the character layer and shows the players panel. Picking a player records the character as
 * recently used, invokes the callback and destroys the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UICharacterSelect : WindowBase , IScrollView
{
    #region 变量
    public static string AssetName = "UICharacterSelect";
    public Button backButton;
    public ScrollRect firstTypeScroll;
    public ScrollRect secondTypeScroll;
    public FixCountScrollView characterListScrollView;
    public GameObject characterLayer;
    public UICharacterPlayers playersUi;
    #endregion
    #region 自己的变量
    private Callback<SAPlayer> callBack;
    private List<SACharacter> latelyUseCharacter;
    #endregion
    #region UI 流动接口
    /// <summary>
    /// fromUi is passed through to the window manager, and InitWith runs in the show callback once
    /// the window instance is handed back.
    /// </summary>
    public static void OpenWith(Callback<SAPlayer> callBack, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UICharacterSelect>(UICharacterSelect.AssetName, (wnd) => {
            wnd.InitWith(callBack);
        }, fromUi);
    }
    #endregion

    #region Unity方法
    void Start()
    {
        backButton.onClick.AddListener(OnBackButtonClick);
    }
    void OnDestroy()
    {
        if (null != characterThumCatche)
        {
        }
    }
    #endregion
    #region 自定义方法

    private CharacterTypeButton curFirstTypeButton;
    private CharacterTypeButton curSecondTypeButton;
    private List<CharacterTypeButton> secondTypeObjList;
   
    private Object characterThumCatche;
    public void InitWith(Callback<SAPlayer> callBack)
    {
        this.callBack = callBack;
        characterThumCatche = null;
           // Recently used ids are turned into characters. Any id with no matching static
           // character is removed from the stored use list. For example, ids [3, 9] where 9 no
           // longer exists add one character and drop 9 from storage.
           List<int> idList = Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseCharacter.GetUseList();
        if (latelyUseCharacter == null)
        {
            latelyUseCharacter = new List<SACharacter>();
        }
        for (int i = 0; i < idList.Count; i++)
        {
            SACharacter character = UnitySingleton<StaticDataMgr>.Instance.GetCharacterWithId(idList[i]);
            if (character != null)
            {
                latelyUseCharacter.Add(character);
            }
            else
            {
                Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseCharacter.RemoveUse(idList[i]);
            }
        }
        RefrshUi();
    }

    void RefrshUi()
    {
        RefreshFirstTypeScrollView();
    }


    /// <summary>
    /// 刷新准备数据  
    /// </summary>
    private void RefreshFirstTypeScrollView()
    {
        // Creates one button per first-level type under the first scroll's content and registers
        // OnFirstTypeClicked on each, so the second level can be built from any of them.
        List<SACharacterType> BgTypeList = UnitySingleton<StaticDataMgr>.Instance.GetCharacterFirstTypeList();
        int itemCount = BgTypeList.Count;
        GameObject btnPrefab = null;
        for (int i = 0; i < itemCount; i++)
        {
            GameObject typeObj = GameObject.Instantiate(btnPrefab);
            typeObj.transform.SetParent(firstTypeScroll.content, Vector3.zero, Vector3.one);
            CharacterTypeButton typeButton = typeObj.GetComponent<CharacterTypeButton>();
            typeButton.Refresh(BgTypeList[i]);
            typeButton.SetSelectCallback(OnFirstTypeClicked);
            // The button at index 1 is the initial choice, not the first one. If there is only one
            // type, nothing starts selected.
            if (i == 1)
            {
                typeButton.SetSelect(true);
                OnFirstTypeClicked(typeButton);
            }
            else
            {
                typeButton.SetSelect(false);
            }
        }
    }

    /// <summary>
    /// Deselects the previous first-level button, selects this one and rebuilds the second level
    /// for its type.
    /// </summary>
    private void OnFirstTypeClicked(CharacterTypeButton firstTypeButton)
    {
        if (curFirstTypeButton != null)
        {
            curFirstTypeButton.SetSelect(false);
        }
        curFirstTypeButton = firstTypeButton;
        curFirstTypeButton.SetSelect(true);
        RefreshSecondTypeScrollView();
    }

    void RefreshSecondTypeScrollView()
    {

        // Second-level buttons are pooled and reused across category changes.
        if (secondTypeObjList == null)
        {
            secondTypeObjList = new List<CharacterTypeButton>();
        }
        List<SACharacter> charactorList = null;
        // A first-level type with ID 0 uses the recently used characters instead of a static data
        // lookup.
        if (curFirstTypeButton.characterTypeData.ID == 0)
        {
            charactorList= latelyUseCharacter;
        }
        else
        {
             charactorList = UnitySingleton<StaticDataMgr>.Instance.GetCharacterListWith(curFirstTypeButton.characterTypeData.ID);
        }
        // Collects each distinct second type once, in the order its first character appears. For
        // example, characters with second types [4, 2, 4] give the types [4, 2].
        List<SACharacterType> show2ndTypeList1 = new List<SACharacterType>();
        for (int i = 0; i < charactorList.Count; i++)
        {
            SACharacter cha = charactorList[i];
            if (!HasSecondType(show2ndTypeList1, cha.secondType))
            {
                show2ndTypeList1.Add(UnitySingleton<StaticDataMgr>.Instance.GetCharacterSecondType(cha.secondType));
            }
        }
        // Only the shortfall is created. Surplus buttons from an earlier, larger category are
        // hidden by the loop below.
        int createCount = show2ndTypeList1.Count - secondTypeObjList.Count;
        if (createCount > 0)
        {
            GameObject btnPrefab = null; //预制体
            for (int i = 0; i < createCount; i++)
            {
                GameObject typeObj = GameObject.Instantiate(btnPrefab);
                typeObj.transform.SetParent(secondTypeScroll.content, Vector3.zero, Vector3.one);
                CharacterTypeButton typeButton = typeObj.GetComponent<CharacterTypeButton>();
                typeButton.SetSelectCallback(OnSecondTypeClicked);
                secondTypeObjList.Add(typeButton);
            }
        }
        for (int i = 0; i < secondTypeObjList.Count; i++)
        {
            CharacterTypeButton typeButton = secondTypeObjList[i];
            if (i < show2ndTypeList1.Count)
            {
                typeButton.gameObject.SetActive(true);
                typeButton.Refresh(show2ndTypeList1[i]);
                // The first visible second-level button is selected automatically, which also
                // refreshes the character list.
                if (i == 0)
                {
                    typeButton.SetSelect(true);
                    OnSecondTypeClicked(typeButton);
                }
                else
                {
                    typeButton.SetSelect(false);
                }
            }
            else
            {
                typeButton.gameObject.SetActive(false);
            }
        }
        // With no second types there is no button to select, so the character list is refreshed
        // directly.
        if (show2ndTypeList1.Count == 0)
        {
            RefreshCharacterListScroll();
        }
    }

    /// <summary>
    /// Returns whether a type with this ID is already in the list, using a linear search.
    /// </summary>
    bool HasSecondType(List<SACharacterType> listSecondBgType, int secondType)
    {
        for (int i = 0; i < listSecondBgType.Count; i++)
        {
            if (listSecondBgType[i].ID == secondType)
            {
                return true;
            }
        }
        return false;
    }

    void OnSecondTypeClicked(CharacterTypeButton secondButton)
    {
        if (curSecondTypeButton != null)
        {
            curSecondTypeButton.SetSelect(false);
        }
        curSecondTypeButton = secondButton;
        curSecondTypeButton.SetSelect(true);
        RefreshCharacterListScroll();
    }


    /// <summary>
    /// Backs the character scroll view. IScrollViewReloadItem reads from it by index.
    /// </summary>
    private List<SACharacter> curCharacterList = new List<SACharacter>();
    void RefreshCharacterListScroll()
    {
        curCharacterList.Clear();

        // For the recent list, the filter by second type runs here. For a static category, the
        // data manager returns an already filtered list, which replaces this list object.
        if (curFirstTypeButton.characterTypeData.ID == 0)
        {
            for (int i = 0; i < latelyUseCharacter.Count; i++)
            {
                SACharacter item = latelyUseCharacter[i];
                if (item.secondType == curSecondTypeButton.characterTypeData.ID)
                {
                    curCharacterList.Add(item);
                }
            }
        }
        else
        {

            curCharacterList = UnitySingleton<StaticDataMgr>.Instance.GetCharacterListWith(curFirstTypeButton.characterTypeData.ID, curSecondTypeButton.characterTypeData.ID);
        }
        // Resets the character scroll view to the new count, with this window passed as the
        // IScrollView that supplies the cells.
        characterListScrollView.InitContentSize(curCharacterList.Count, this,false);
    }

    void OnBackButtonClick()
    {
        // Back first leaves the players panel and restores the character layer. It destroys the
        // window only when pressed from the character layer.
        if (playersUi.gameObject.activeInHierarchy)
        {
            playersUi.gameObject.SetActive(false);
            characterLayer.SetActive(true);
        }
        else
        {
            WindowMgr.Instance.DestroyWindow(UICharacterSelect.AssetName);
        }
    }

    void OnCharacterItemClick(UICharacterItem clickItem)
    {
        characterLayer.SetActive(false);
        playersUi.gameObject.SetActive(true);
        // InitWith runs on every open so the panel's handler points at OnSelectPlayer before its
        // cells are refreshed.
        playersUi.InitWith(characterThumCatche, OnSelectPlayer);
        playersUi.ReFreshUiWith(clickItem.characterData);
    }

    void OnSelectPlayer(SAPlayer selPlayer)
    {
        // The order is: record the use, report the player, then destroy the window.
        Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseCharacter.AddNewUse(selPlayer.characterId);
        callBack(selPlayer);
        WindowMgr.Instance.DestroyWindow(UICharacterSelect.AssetName);
    }

    #endregion
    #region IScrollView

    void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        UICharacterItem itemUi = item.GetComponent<UICharacterItem>();
        // An index past the current list leaves the cell unchanged.
        if (index < curCharacterList.Count)
        {
            SACharacter character = curCharacterList[index];
            itemUi.Refesh(character);
        }
    }

    void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        GameObject itemPrefab = null;
        if (null != itemPrefab)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject itemObj = GameObject.Instantiate(itemPrefab) as GameObject;
                UICharacterItem itemScript = itemObj.GetComponent<UICharacterItem>();
                // Each new cell is wired to OnCharacterItemClick, so a click opens the players of
                // that cell's character.
                itemScript.InitWith(OnCharacterItemClick, characterThumCatche);
                itemObj.transform.SetParent(parent, Vector3.zero, Vector3.one);
                ownerList.Add(itemObj.transform);
            }
        }
    }

    void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }

    #endregion
}
