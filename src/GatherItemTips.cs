/*
 * Shows a fading tip card for one collection item. InitWith fills the name, book number,
 * description, icon, unlock tips and an action button by item type, greys the icon unless the item
 * is obtained or not yet obtained, then fades the card in. Any left mouse release or a button
 * press fades it out and destroys it, and isHide makes the hide happen once. The button first
 * hands the item to the caller's callback.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class GatherItemTips : MonoBehaviour
{
    public static string AssetName = "GatherItemTips";

    public Image imgItem;
    public Image imgLock;
    public Text textName;
    public Text textProg;
    public Text textDesc;
    public Text textBookNum;
    public Text unlockTips;
    [Space(10)]
    public Sprite sprUnlock;
    public Sprite sprLocked;
    public Button btnState;
    public Text textState;

    public Image imgTrigger;

    PB.ItemInstance curData;
    Callback<PB.ItemInstance> clickCallback;

    /// <summary>
    /// Set on the first hide request so later mouse releases and the button do not start a second
    /// fade.
    /// </summary>
    bool isHide = false;

    void Start()
    {
        btnState.onClick.AddListener(OnClickButton);
    }

    void Update()
    {
        // Any left mouse release, wherever it lands, starts the hide.
        if (Input.GetMouseButtonUp(0))
        {
            OnClickTrigger();
        }
    }

    /// <summary>
    /// Called after instantiation with a cache for the icon; the click callback may be null.
    /// </summary>
    public void InitWith(BookObjectMgr imageCache, PB.ItemInstance itemInfo, Callback<PB.ItemInstance> onclick)
    {
        curData = itemInfo;
        clickCallback = onclick;

        this.textName.text = curData.Template.Name;
        string bookNum = string.Empty;
        // Unlocked is the fallback, so an unknown type, which only logs, ends greyed with the lock
        // shown.
        PB.CollectionStatus status = PB.CollectionStatus.Unlocked;

        switch (curData.Template.Type)
        {
            // Graph items always hide the button and list their unlock tips.
            case PB.ItemType.CharacterGraph:
                bookNum = curData.Template.CharacterGraph.BookNum;
                status = curData.Graph.Status;
                textDesc.text = "图鉴收藏相册";
                imageCache.SetImageValue(imgItem, Const.SysActivitySeries, Const.CollectionCGThum);

                ShowUnlockTips(curData.Graph.UnlockTips);
                btnState.gameObject.SetActive(false);
                break;
            case PB.ItemType.CharacterVoice:
                bookNum = curData.Template.CharacterVoice.BookNum;
                status = curData.Voice.Status;
                textDesc.text = "图鉴收藏心声";
                imageCache.SetImageValue(imgItem, Const.SysActivitySeries, Const.CollectionCVThum);
                // Voice and story items show a go button only when unlocked; otherwise the button
                // keeps its current active state.
                if (PB.CollectionStatus.Unlocked == curData.Voice.Status)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprUnlock;
                    textState.text = "前往";

                    ShowUnlockTips(curData.Voice.UnlockTips);
                }
                break;
            case PB.ItemType.StoryItem:
                bookNum = curData.Template.StoryItem.BookNum;
                status = curData.Story.Status;
                textDesc.text = "图鉴收藏番外";
                imageCache.SetImageValue(imgItem, Const.SysActivitySeries, Const.CollectionStoryThum);
                if (PB.CollectionStatus.Unlocked == curData.Story.Status)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprUnlock;
                    textState.text = "前往";

                    ShowUnlockTips(curData.Story.UnlockTips);
                }
                break;
            case PB.ItemType.Goods:
                bookNum = curData.Template.GoodsItem.BookNum;
                status = curData.Goods.Status;
                textDesc.text = "图鉴收藏物品";

                imageCache.SetImageValue(imgItem, curData.Template.Series, curData.Template.Icon);
                // Goods in any other status hide the button and show the template's single tip
                // text instead of the tip list.
                if (PB.CollectionStatus.Unlocked == curData.Goods.Status)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprUnlock;
                    textState.text = "前往";

                    ShowUnlockTips(curData.Goods.UnlockTips);
                }
                else
                {
                    btnState.gameObject.SetActive(false);
                    unlockTips.text = curData.Template.GoodsItem.Tips;
                }
                break;
            case PB.ItemType.Clothes:
                bookNum = curData.Template.Clothes.BookNum;
                status = curData.Clothes.IsComplete;
                textDesc.text = "图鉴收藏服装";
                // Shows owned pieces over ChipCount, for example (3/5) with the 3 in green;
                // IsComplete supplies the status.
                textProg.text = string.Format("(<color=#3F8951FF>{0}</color>/{1})", curData.Clothes.OwnList.Count, curData.Template.Clothes.ChipCount);
                imageCache.SetImageValue(imgItem, Const.SysActivitySeries, Const.CollectionClothesThum);

                if (PB.CollectionStatus.Unlocked == curData.Clothes.IsComplete)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprUnlock;
                    textState.text = "前往";

                    ShowUnlockTips(curData.Clothes.UnlockTips);
                }
                else
                {
                    btnState.gameObject.SetActive(false);
                }
                break;
            case PB.ItemType.HeadFrame:
                bookNum = curData.Template.HeadFrame.BookNum;
                status = curData.HeadFrame.Status;
                textDesc.text = "图鉴收藏物品";

                imageCache.SetImageValue(imgItem, curData.Template.Series, curData.Template.Icon);
                // For head frames, Obtain offers wear with the template tip, and NotObtain offers
                // claim on the locked sprite with the tip list. Any other status hides the button.
                if (PB.CollectionStatus.Obtain == curData.HeadFrame.Status)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprUnlock;
                    textState.text = "穿戴";
                    unlockTips.text = curData.Template.HeadFrame.Tips;
                }
                else if (PB.CollectionStatus.NotObtain == curData.HeadFrame.Status)
                {
                    btnState.gameObject.SetActive(true);
                    (btnState.targetGraphic as Image).sprite = sprLocked;
                    textState.text = "领取";

                    ShowUnlockTips(curData.HeadFrame.UnlockTips);
                }
                else
                {
                    btnState.gameObject.SetActive(false);
                    ShowUnlockTips(curData.HeadFrame.UnlockTips);
                }
                break;
            default:
                LoveLog.ErrorFormat(LoveLogTag.Collection, "[GatherItemTips] collection item type error!!! type:[{0}] id:[{1}]", curData.Template.Type, curData.Id);
                break;
        }

        textBookNum.text = bookNum;

        // The book number's parent row is hidden when the number is null or empty.
        textBookNum.transform.parent.gameObject.SetActive(!string.IsNullOrEmpty(bookNum));

        // Obtain and NotObtain both draw in colour without the lock; every other status gets a new
        // grey material and the lock icon.
        if (status == PB.CollectionStatus.Obtain || status == PB.CollectionStatus.NotObtain)
        {
            this.imgItem.material = null;
            this.imgLock.gameObject.SetActive(false);
        }
        else
        {
            this.imgItem.material = new Material(Shader.Find("UI/Default_Gray"));
            this.imgLock.gameObject.SetActive(true);
        }
        ShowAnim();
    }

    /// <summary>
    /// The first tip reuses the existing text, and each further tip is a clone placed beside it
    /// under the same parent. Unlocked tips are wrapped in green, so three tips with the second
    /// unlocked give one reused text and two clones, the middle one green. An empty list changes
    /// nothing.
    /// </summary>
    void ShowUnlockTips(Google.Protobuf.Collections.RepeatedField<PB.UnlockTip> tipList)
    {
        for (int iIndex = 0; iIndex < tipList.Count; iIndex++)
        {
            var tip = iIndex == 0 ? unlockTips : GameObject.Instantiate(unlockTips.gameObject, unlockTips.transform.parent).GetComponent<Text>();
            tip.text = tipList[iIndex].IsUnlock == true ? $"<color=#3F8951FF>{tipList[iIndex].Tip}</color>" : tipList[iIndex].Tip;
        }
    }

    /// <summary>
    /// Requires a CanvasGroup on this object. The card starts transparent and is not interactable
    /// during the 0.25 second fade in.
    /// </summary>
    void ShowAnim()
    {
        var canvasGroup = gameObject.GetComponent<CanvasGroup>();
        canvasGroup.alpha = 0;

        var sequence = DOTween.Sequence();
        sequence.AppendCallback(() =>
        {
            canvasGroup.interactable = false;
        });
        sequence.Append(canvasGroup.DOFade(1, 0.25f));
        sequence.AppendCallback(() =>
        {
            canvasGroup.interactable = true;
        });
    }

    /// <summary>
    /// Fades out over 0.25 seconds, then destroys the card's game object.
    /// </summary>
    void HideAnim()
    {
        var canvasGroup = gameObject.GetComponent<CanvasGroup>();

        var sequence = DOTween.Sequence();
        sequence.AppendCallback(() =>
        {
            canvasGroup.interactable = false;
        });
        sequence.Append(canvasGroup.DOFade(0, 0.25f));
        sequence.AppendCallback(() =>
        {
            canvasGroup.interactable = true;
        });
        sequence.AppendCallback(() =>
        {
            Destroy(this.gameObject);
        });
    }

    /// <summary>
    /// The callback receives the item before the hide starts; without a callback the button only
    /// hides.
    /// </summary>
    void OnClickButton()
    {
        if (clickCallback != null)
        {
            clickCallback(curData);
        }

        OnClickTrigger();
    }

    void OnClickTrigger()
    {
        if (!isHide)
        {
            isHide = true;
            HideAnim();
        }
    }
}
