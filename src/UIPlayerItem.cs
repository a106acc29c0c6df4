/*
 * A selectable player cell. Refresh stores the player and shows its name, and SetSelect toggles
 * the selection effect. A click reports the cell to the callback from InitWith only when it is not
 * already selected, and the owner decides which cell is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPlayerItem : MonoBehaviour
{
    public static string AssetName = "UIPlayerItem";
    public Image playerImage;
    public Text nameText;
    public GameObject selEffectObj;
    public Button itemButton;

    public SAPlayer playerData;
    private Callback<UIPlayerItem> selectCallback;
    private bool isSelect;

    private Object thumPlayerCreator;
    void Start()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void InitWith(Object thumPlayerCreator, Callback<UIPlayerItem> selCallback)
    {
        this.thumPlayerCreator = thumPlayerCreator;
        selectCallback = selCallback;
    }

    public void SetSelect(bool isSelect)
    {
        this.isSelect = isSelect;
        selEffectObj.SetActive(isSelect);
    }

    public void Refresh(SAPlayer data)
    {
        playerData = data;
        // Reapplies the current selection state so the effect object still matches isSelect after
        // new data arrives.
        SetSelect(isSelect);
        nameText.text = playerData.name;
    }

    void OnItemButtonClick()
    {
        if (!isSelect)
        {
            // There is no null check, so InitWith must run before the first click.
            selectCallback(this);
        }
    }
}
