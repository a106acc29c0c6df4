using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One save slot of UIBookSetting: its number, the chapter it has reached, whether it is the slot
/// in use, and whether it is bought. Tapping a bought slot selects it and switches the book to it;
/// tapping an unbought slot offers to buy a new one.
/// </summary>
public class BookSettingItem : MonoBehaviour
{
    public static string Asset = "BookSettingItem";

    public Text textIndex;
    public Text textChapter;
    public GameObject objCurrent;
    public GameObject objSelect;
    public GameObject objLock;
    public Button itemButton;

    private int bookId;
    private int saveIndex;
    private int curSaveIndex;

    /// <summary>
    /// The save index this slot stands for, from 1.
    /// </summary>
    public int ItemSaveIndex
    {
        get { return saveIndex; }
    }

    void Start()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void InitWithSaveIndex(int bookId, int saveIndex)
    {
        this.bookId = bookId;
        this.saveIndex = saveIndex;
        textIndex.text = string.Format("存档{0}", saveIndex);
    }

    /// <summary>
    /// A null saveInfo is a slot not bought yet.
    /// </summary>
    public void RefreshWith(int curSaveIndex, BookSaveInfo saveInfo)
    {
        this.curSaveIndex = curSaveIndex;
        objLock.SetActive(saveInfo == null);
        objCurrent.SetActive(saveInfo != null && curSaveIndex == saveIndex);
        if (saveInfo == null)
        {
            textChapter.text = "未开启";
        }
        else
        {
            textChapter.text = string.Format("第{0}节", saveInfo.CurrentChapter);
        }
    }

    public void SetSelect(bool isSelect)
    {
        objSelect.SetActive(isSelect);
    }

    /// <summary>
    /// Also the target of the guide action "booksetting_secondindex".
    /// </summary>
    public void OnItemButtonClick()
    {
        UIBookSetting setting = UIBookSetting.Instance;
        if (setting == null)
        {
            return;
        }

        if (!setting.IsBookSaveIndexHasPurchased(saveIndex))
        {
            UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", "是否开启新的存档？", (bool confirm) =>
            {
                if (confirm)
                {
                    Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestBuySave(bookId, saveIndex, OnBuySaveFinish);
                }
            }, UIBookSetting.AssetName);
            return;
        }

        setting.OnItemClick(this);
        if (saveIndex != curSaveIndex)
        {
            Singleton<BusinessMgr>.Instance.avgBookBusiness.RequestChgBookSave(bookId, saveIndex, OnChgSaveFinish);
        }
    }

    /// <summary>
    /// The server picks the new slot's index; the slot that shows it is refreshed as bought.
    /// </summary>
    void OnBuySaveFinish(BuySaveRet ret)
    {
        UIBookSetting setting = UIBookSetting.Instance;
        if (setting == null || ret.SaveInfo == null)
        {
            return;
        }
        setting.OnBuySave(ret.SaveInfo);
        if (ret.SaveInfo.SaveIndex == saveIndex)
        {
            RefreshWith(curSaveIndex, ret.SaveInfo);
        }
        UIPromptMessage.AddMessage("存档开启成功", UIBookSetting.AssetName);
    }

    void OnChgSaveFinish(ChangeSaveRet ret)
    {
        if (UIBookSetting.Instance != null)
        {
            UIBookSetting.Instance.OnChgSaveIndexFinish(ret.SaveIndex);
        }
    }
}
