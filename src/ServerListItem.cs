/*
 * Draws one row of the server list. RefreshWith stores the entry and the click callback and fills
 * in the name and status text. SetStatus swaps the background sprite, and a button click passes
 * the row itself back to the callback.
 */
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

public class ServerListItem : MonoBehaviour
{
    public Sprite sprNormal;
    public Sprite sprSelect;
    public Image imgBackground;
    public Text textName;
    public Text textStatus;
    public Button button;
    [HideInInspector]
    public GlobalConfigKey serverInfo;

    private Callback<ServerListItem> selCallBack;

    private void Start()
    {
        button.onClick.AddListener(OnClickButton);
    }

    public void RefreshWith(GlobalConfigKey serverInfo, Callback<ServerListItem> selCallBack)
    {
        this.serverInfo = serverInfo;
        this.selCallBack = selCallBack;

        textName.text = serverInfo.configKey;

        bool isUpdate = (serverInfo.globalConfigVO.updateFlag == 1);
        bool isStop = (serverInfo.globalConfigVO.announcement != 0);
        // Update wins over stop: updateFlag 1 shows the update label even when announcement is
        // non-zero, and if neither applies the label is empty.
        textStatus.text = isUpdate ? "更新" : (isStop ? "停服" : string.Empty);
    }

    public void SetStatus(bool selected)
    {
        imgBackground.sprite = (selected ? sprSelect : sprNormal);
    }

    private void OnClickButton()
    {
        if (selCallBack != null)
        {
            selCallBack.Invoke(this);
        }
    }
}
