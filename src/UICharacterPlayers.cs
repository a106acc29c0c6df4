/*
 * Shows the players that belong to one character in a scroll view and lets the user pick one.
 * ReFreshUiWith gets the character's players from the static data manager and grows a reused pool
 * of player cells to fit. It then fills and shows the cells it needs, hides the rest and clears
 * any selection. Clicking a cell makes it the only selected one, and the select button hands that
 * cell's player to the callback given to InitWith. InitWith must run before ReFreshUiWith so that
 * new cells get the right creator and click handler.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UICharacterPlayers :  MonoBehaviour
{
    public ScrollRect playersScroll;
    public Button selectButton;

    private Object playerThumCreator;
    private SACharacter curCharacter;
    private UIPlayerItem curSelPlayerItem;
    private List<UIPlayerItem> allPlayerItemList = new List<UIPlayerItem>();
    private Callback<SAPlayer> callBack;
    void Start ()
    {
        selectButton.onClick.AddListener(OnSelectButtonClick);
    }

    public void InitWith(Object playerThumCreator, Callback<SAPlayer>  selPlayerCallback)
    {
        this.playerThumCreator = playerThumCreator;
        this.callBack = selPlayerCallback;
    }

    public void ReFreshUiWith(SACharacter character)
    {
        curSelPlayerItem = null;
        curCharacter = character;
        List<SAPlayer> playerList = UnitySingleton<StaticDataMgr>.Instance.GetPlayersWithCharacterId(character.characterId);
        // Cells are only added here, never destroyed. For example, 5 players with 3 pooled cells
        // creates 2 more, while 2 players with 3 cells creates none and the loop below hides the
        // third.
        int createCount = playerList.Count - allPlayerItemList.Count;
        if (createCount > 0)
        {
            // The prefab is loaded once for each growth, not once per cell.
            GameObject prefabItem = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UIPlayerItem.AssetName, typeof(GameObject), true, "System").GetAsset<GameObject>();
            for (int i = 0; i < createCount; i++)
            {
                GameObject playerItemObj = GameObject.Instantiate(prefabItem);
                playerItemObj.transform.SetParent(playersScroll.content, Vector3.zero, Vector3.one);
                UIPlayerItem itemUi = playerItemObj.GetComponent<UIPlayerItem>();
                itemUi.InitWith(playerThumCreator,OnPlayerItemClicked);
                allPlayerItemList.Add(itemUi);
            }
        }
        for (int i = 0; i < allPlayerItemList.Count; i++)
        {
            UIPlayerItem itemUi = allPlayerItemList[i];
            if (i < playerList.Count)
            {
                itemUi.gameObject.SetActive(true);
                SAPlayer data = playerList[i];
                itemUi.Refresh(data);
                // Every shown cell starts unselected, which matches curSelPlayerItem having been
                // reset to null above.
                itemUi.SetSelect(false);
            }
            else
            {
                itemUi.gameObject.SetActive(false);
            }
        }
    }

    void OnPlayerItemClicked(UIPlayerItem clickItem)
    {
        // The previous cell is deselected first so that at most one cell is highlighted.
        if (null != curSelPlayerItem)
        {
            curSelPlayerItem.SetSelect(false);
        }
        curSelPlayerItem = clickItem;
        curSelPlayerItem.SetSelect(true);
    }

    void OnSelectButtonClick()
    {
        // Nothing happens until a player has been picked.
        if (curSelPlayerItem != null)
        {
            callBack(curSelPlayerItem.playerData);
        }
    }
}
