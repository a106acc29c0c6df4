/*
 * Shop popup for one item that shows its details, lets the player pick a quantity and sends the
 * purchase. OpenWith records the shop id and shows the window, whose callback runs Init. Init
 * waits for the shop list if none is loaded, then InitShopItem fills the UI from the ShopItemVO
 * and wires the buy button. Clamped quantity edits go to UpdateItemCount, whose GetPrice call also
 * stores the currency shortfall that decides how buying proceeds.
 */
using PB;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIShopProItemPopup : WindowAnimator
{
    BookObjectMgr spriteCache;

    /// <summary>
    /// Selected quantity; Init resets it to 1, and RemoveCount never lowers it below 1.
    /// </summary>
    private int itemNum;

    #region UI Component

    public Transform itemPopupRoot;
    public Button itemPopupCloseBtn;
    public Text itemPopupTitle;

    //item info
    public Transform itemPopupItem;
    public Image itemPopupIcon;
    public Text itemPopupName;
    public Text itemPopupCount;
    public Text itemPopupDes;

    //buy
    public Button itemPopupRemoveBtn;
    public Button itemPopupAddBtn;
    public InputField itemPopupBuyCount;
    public Text itemPopupTips;

    public Button itemPopupBuyBtn;
    public Image itemPopupBuyBtnIcon;
    public Text itemPopupBuyPrice;

    #endregion

    //data
    private static int shopId;
    private ShopItemVO vo;

    /// <summary>
    /// Currency still missing for the last price passed to GetPrice; ShopBuyCommonItemRequest reads
    /// it to decide whether to buy.
    /// </summary>
    private double needCount;

    #region 打开面板

    public static void OpenWith(int _shopId, string _fromUI = "NULL")
    {
        shopId = _shopId;
        WindowMgr.Instance.ShowWindow<UIShopProItemPopup>("UIShopProItemPopup", (window => { window.Init(_shopId); }), _fromUI);
    }

    private void Init(int _shopId)
    {
        ShopProUtility.SetLayer(gameObject, 23);

        itemNum = 1;

        //检查是否已经有了商店数据
        if (ShopProData.allItemDict.Count <= 0)
        {
            // With no shop data yet, the list is requested first, and the item is filled in only
            // from the request's callback.
            Singleton<BusinessMgr>.Instance.shopProBusiness
              .ShopListRequest(
                () =>
                {
                    InitShopItem(_shopId);
                }
              );
        }
        else
        {
            //初始化物品信息
            InitShopItem(_shopId);
        }
    }
 
    #endregion

    private void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 5);

        this.InitComponent();
    }

    //暂时解决android关闭输入后，无法上下滑动的bug
    void InitComponent()
    {
        itemPopupBuyCount.keyboardType = UnityEngine.TouchScreenKeyboardType.NumberPad;
    }

    private void Start()
    {

        // UpdateItemCount writes the input field's text, which also raises onValueChanged and runs
        // ItemNumChanged on the written value.
        itemPopupCloseBtn.onClick.AddListener(CloseBtnHandler);

        itemPopupAddBtn.onClick.AddListener(AddCount);
        itemPopupRemoveBtn.onClick.AddListener(RemoveCount);

        itemPopupBuyCount.onValueChanged.AddListener(ItemNumChanged);
    }

 

    void CloseBtnHandler()
    {
        CloseUI();//先关闭，因为动画原因
    }


    void RemoveCount()
    {
        if (itemNum > 1)
        {
            itemNum--;
        }

        UpdateItemCount();
    }

    void AddCount()
    {
        if (vo == null)
        {
            return;
        }

        // Limited items stop at availableCount, e.g. with 3 left a count of 3 stays 3; unlimited
        // ones stop at int.MaxValue so the increment cannot overflow.
        if(vo.limitCount>0)
        {
            if(itemNum< vo.availableCount)
            {
                itemNum++;
            }

        }
        else
        {
            if (itemNum < int.MaxValue)
            {
                itemNum++;
            }
        }
        

        UpdateItemCount();
    }

    void ItemNumChanged(string _arg)
    {
        int t_num;
        if (!int.TryParse(itemPopupBuyCount.text, out t_num))
        {
            return;
        }

        itemNum = t_num;

        // Clamps in this order: cap at 100000, raise to at least 1, then cap at availableCount for
        // limited items. Typing 250000 with 5 left gives 5.
        if (itemNum > 100000)
        {
            itemNum = 100000;
        }

        if (itemNum <= 0)
        {
            itemNum = 1;
        }

        if(vo.limitCount>0 && itemNum > vo.availableCount)
        {
            itemNum = vo.availableCount;
        }


        UpdateItemCount();
    }

    private void UpdateItemCount()
    {
        itemPopupBuyCount.text = itemNum.ToString();
        // A positive discount price replaces the regular one; the total is unit price times
        // quantity, e.g. 30 × 4 = 120.
        double t_price = (vo.discountPrice > 0 ? vo.discountPrice : vo.price);
        itemPopupBuyPrice.text = GetPrice(t_price * itemNum);
    }

    void InitShopItem(int _shopId)
    {

        // If the id is missing, an error is logged and vo stays null, but the buy button is still
        // wired below.
        if (ShopProData.allItemDict.TryGetValue(_shopId, out vo))
        {

            spriteCache.GetSprite(vo.desSeries,vo.desIcon, (go, sprite) => {
                itemPopupIcon.sprite = sprite as Sprite;
            });

            itemPopupName.text = vo.name;
            if (vo.itemCount > 1)
            {
                itemPopupCount.gameObject.SetActive(true);
                itemPopupCount.text = ("X" + vo.itemCount);
            }
            else
            {
                itemPopupCount.gameObject.SetActive(false);
            }

            itemPopupDes.text = vo.des;

            if (vo.limitCount > 0)
            {
                itemPopupTips.text = string.Format("剩余购买数量：{0}/{1}",vo.availableCount,vo.limitCount);
                itemPopupTips.gameObject.SetActive(true);
            }
            else
            {
                itemPopupTips.gameObject.SetActive(false);
            }
            

            double t_price = (vo.discountPrice > 0 ? vo.discountPrice : vo.price);

            itemPopupBuyPrice.text = this.GetPrice(t_price);

            // For currency type 171, the currency icon is hidden and the price is prefixed with
            // "￥"; every other type loads its currency icon.
            if(vo.currencyType==171)
            {
                itemPopupBuyBtnIcon.gameObject.SetActive(false);
                itemPopupBuyPrice.text = "￥" + itemPopupBuyPrice.text;

                //gift不允许购买数量改变
                itemPopupAddBtn.gameObject.SetActive(false);
                itemPopupRemoveBtn.gameObject.SetActive(false);
                itemPopupBuyCount.interactable = false;
            }
            else
            {
                spriteCache.GetSprite(vo.currencySeries, vo.currencyIcon, (go, sprite) =>
                {
                    itemPopupBuyBtnIcon.sprite = sprite as Sprite;
                });
                itemPopupBuyBtnIcon.gameObject.SetActive(true);
            }


        }
        else
        {
            LoveLog.ErrorFormat(LoveLogTag.Shop, "can not found shopId:{0}", _shopId);
        }

        //购买
        itemPopupBuyBtn.onClick.RemoveAllListeners();
        // Old listeners are removed first so repeated calls do not stack purchases; the click
        // sends the current itemNum and then closes.
        itemPopupBuyBtn.onClick.AddListener(() => {
            ShopBuyCommonItemRequest(itemNum);
            CloseBtnHandler();
        });
    }

    string GetPrice(double _price)
    {
        string price = _price.ToString();

        // The balance defaults to the price itself, so currency types other than 211 (gold) and
        // 111 (diamond) never show a shortfall.
        double t_UserCurrency = _price;

        if(vo.currencyType== 211)
        {
            t_UserCurrency= Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold);
        }
        else if (vo.currencyType == 111)
        {
            t_UserCurrency= Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond);
        }

        // needCount is reset on each call, then set to the missing amount with the price shown in
        // red; for example, a price of 120 with 100 gold gives 20.
        needCount = 0;

        if (_price > t_UserCurrency)
        {
            needCount = _price - t_UserCurrency;

            price = string.Format("<color=#ff0000>{0}</color>", _price);
        }

        return price;
    }



    void ShopBuyCommonItemRequest(int _num)
    {
        // A shortfall opens the confirm popup for the paying currency item and the missing amount
        // instead of sending a purchase.
        if (needCount > 0)
        {
            ItemInstance t_item= Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(vo.currencyType);

            UIShopProBuyConfirmPopup.OpenWith(
                t_item,
                needCount,
                null,
                null,
                null, "NULL");
        }
        else
        {
            // Business model 2 goes through RMBBuyItemRequest with shop and item ids only, so the
            // chosen quantity is not sent. Other items send quantity and currency and get
            // ShopBuyCommonItemResponse back.
            if (vo.businessModel == 2)
            {
                XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyItemRequest(vo.shopId, vo.itemId,null);
            }
            else
            {
                Singleton<BusinessMgr>.Instance.shopProBusiness.BuyCommonItemRequest(vo.shopId, _num, vo.currencyType, ShopBuyCommonItemResponse);
            }
        }

       
    }

    void ShopBuyCommonItemResponse(PB.ShopBuyCommonItemRequestRet _ret)
    {
        // Shows the items from the response in the success popup.
        UIShopProBuySuccessPopup.OpenWith(_ret.Shows, null, this.mAssetName, false);

        //刷新背包数据
        GameEventMgr.Instance.FireEvent(0x186A1);
    }


    public override string GetWindowValue()
    {
        return string.Format("shopId:{0}", shopId);
    }
}
