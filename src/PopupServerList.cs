/*
 * Shows a popup of server entries, lets the player pick one and hands the chosen config back
 * through a callback. OpenWith asks the window manager for the window and then calls InitWith.
 * InitWith rebuilds one ServerListItem per entry from the hidden template, selects the first one
 * and routes item clicks to OnClickServerItem, which keeps selServerItem and the highlighted
 * sprite in step. The confirm button checks the selected entry's flags before it closes the window
 * and calls back.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class PopupServerList : WindowBase
{
    public static string AssetName = "PopupServerList";

// -------------------- variable --------------------
    public Transform parent;
    public GameObject serverItem;

    public Button btnConfirm;

    public Transform itemPrefab;

    public Transform listParent;

    private Callback<GlobalConfigVO> callback;
    private ServerListItem selServerItem;
    private List<ServerListItem> serverList = new List<ServerListItem>();

//--------------------- function -----------------


    public static void OpenWith(List<GlobalConfigKey> gConfigList, Callback<GlobalConfigVO> callback = null, string fromUI = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupServerList>(AssetName,
            (wnd) =>
            {
                wnd.InitWith(gConfigList, callback);
            }, fromUI);
    }

    private void Awake()
    {
        // The template stays hidden so only the clones made in InitWith appear in the list.
        itemPrefab.gameObject.SetActive(false);
    }

    private void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    private void InitWith(List<GlobalConfigKey> gConfigList, Callback<GlobalConfigVO> callback)
    {
        this.callback = callback;

        // Rows from an earlier open are destroyed first, so reopening the window does not stack
        // duplicate rows.
        for (int i = 0; i < serverList.Count; i++)
        {
            Destroy(serverList[i].gameObject);
        }
        serverList.Clear();

        for (int i = 0; i < gConfigList.Count; i++)
        {
            GameObject obj = UnityEngine.Object.Instantiate<GameObject>(itemPrefab.gameObject, listParent);
            obj.SetActive(true);

            ServerListItem item = obj.GetComponent<ServerListItem>();
            item.RefreshWith(gConfigList[i], OnClickServerItem);
            serverList.Add(item);

            if (i == 0)
            {
                selServerItem = serverList[i];
                serverList[i].SetStatus(true);
            }
            else
            {
                serverList[i].SetStatus(false);
            }
        }
        TLogBIService.Instance.LogEvent("display server lists", "NULL");
    }

    private void OnClickServerItem(ServerListItem selItem)
    {
        // Clicking the selected item again does nothing; otherwise the old item goes back to the
        // normal sprite and the new one is highlighted.
        if (selServerItem == selItem)
        {
            return;
        }

        if (selServerItem != null)
        {
            selServerItem.SetStatus(false);
        }

        selServerItem = selItem;
        selServerItem.SetStatus(true);
    }

    private void OnClickConfirmBtn()
    {
        // Without a callback the button does nothing. An entry whose updateFlag is 1, or whose
        // announcement is non-zero, only shows a prompt and leaves the window open.
        if (callback != null)
        {
            if (selServerItem.serverInfo.globalConfigVO.updateFlag == 1)
            {
                UIPromptMessage.AddMessage("需要更新客户端版本", AssetName);
                return;
            }

            if (selServerItem.serverInfo.globalConfigVO.announcement != 0)
            {
                UIPromptMessage.AddMessage("服务器停机维护中", AssetName);
                return;
            }

            // The window is destroyed before the callback gets the chosen entry's config.
            WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
            callback(selServerItem.serverInfo.globalConfigVO);
            TLogBIService.Instance.LogEvent("choose server lists", "NULL");
        }
    }
}
