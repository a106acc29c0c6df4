/*
 * Builds and runs a tabbed shop window. Opening it stores a requested page and asks the business
 * layer for the shop list. Each response tears down the old tabs and pages, then rebuilds one tab
 * toggle and one page per tag from the shared ShopProData before hooking a horizontal scroll snap
 * and pagination to them. Item cells get prices, discounts, limits and buy handlers that route to
 * ShopProBuyLogic by business model and item type. Countdown timers for the shop refresh, VIP days
 * and item time limits each re-request the list at zero, so every rebuild and the destroy path
 * remove them first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System.Collections;
using System.Collections.Generic;

internal class UIShopPro : WindowBase {
  /// <summary>
  /// Window key used with WindowMgr to show, check and destroy this window, and as the owner tag of
  /// prompt messages.
  /// </summary>
  public static string AssetName = "UIShopPro";

  public Transform templateRoot;
  public Transform templateTab;
  public Transform templatePageSV;
  public Transform templatePageVIP;
  /// <summary>
  /// Default cell template for any item type other than Diamond and Gold; VIP card items are also
  /// instantiated from it and then destroyed in InitTabItems.
  /// </summary>
  public Transform templateShopItem;
  public Transform templateShopItemDiamond;
  public Transform templateShopItemGold;

  /// <summary>
  /// hssRoot carries the HorizontalScrollSnap, hssTabs the PaginationManager and one toggle per
  /// tag, and hssContent one page per tag in the same order.
  /// </summary>
  public Transform hssRoot;
  public Transform hssTabs;
  public Transform hssContent;
  /// <summary>
  /// Optional; disabled while a list request is pending and re-enabled once the rebuilt content is
  /// shown again.
  /// </summary>
  public Animator initAnim;  

  /// <summary>
  /// Ids of the per-item and VIP countdown timers, removed together by ClearTimeLeftTimer on each
  /// response and on destroy.
  /// </summary>
  private List<int> timeLeftTimerIdList = new List<int>();
  /// <summary>
  /// Id of the refresh countdown; 0 until first set, and RemoveRefreshTimer checks HasTimer before
  /// removing it.
  /// </summary>
  int refreshTimerId = 0;
  int currentPage = 0; //当前页
  /// <summary>
  /// Holds the key passed to OpenWith until GetCurrentPage maps it to a tab index;
  /// InitHssAndTabPagination then consumes it and resets it to 0, so 0 means no pending jump.
  /// </summary>
  int gotoPage = 0; // 要跳转到的页
  int buyTimerId = 0;

  /// <summary>
  /// Toggle of the VIP card tag, kept so its red dot can be updated later; null until a VIP tag has
  /// been built.
  /// </summary>
  Toggle vipCardTab; 

  /// <summary>
  /// Sprite loader for every icon and banner; created in Awake and destroyed in OnDestroy.
  /// </summary>
  BookObjectMgr spriteCache;
  /// <summary>
  /// Set on each rebuild; ShopListRequest reads its CurrentPage so a refresh returns to the page
  /// the user was on.
  /// </summary>
  HorizontalScrollSnap hss;
  PaginationManager paagin;
  Callback closeCallback = null;  

  private void InitComponent() {
  }

  private void InitListeners() {
    // Game event 100001 triggers a full re-request of the shop list while the window lives;
    // OnDestroy removes it.
    GameEventMgr.Instance.AddListener(100001, ShopListRequest);
  }

  private void RemoveListeners() {
    GameEventMgr.Instance.RemoveListener(100001, ShopListRequest);
  }

  private void CancelPackagePopup() {
    
  } 

  private void ConfirmBuyHandler() {


  }

  /// <summary>
  /// Translates the pending jump key into a tab index through item2TabDict, falling back to key -1
  /// when the key is absent. TryGetValue writes 0 on a miss, so if both lookups fail gotoPage ends
  /// at 0 and the saved currentPage is used instead. Example: gotoPage 7 with item2TabDict[7] = 2
  /// leaves gotoPage at 2.
  /// </summary>
  private void GetCurrentPage(int _page) {
    if (gotoPage == 0) {
      return;
    }

    if (!ShopProData.item2TabDict.TryGetValue(_page, out gotoPage)) {
      LoveLog.WarnFormat(LoveLogTag.Shop, "Shop Page Warning, Not Found Page:{0}, Go To Item Tag.", _page);
      if (!ShopProData.item2TabDict.TryGetValue(-1, out gotoPage)) {
        LoveLog.ErrorFormat(LoveLogTag.Shop, "Shop Page Warning, Not Found Item Pag, plz check", gotoPage);
      }
    }
  }


  /* ShopList Request*/
  private void ShopListRequest() {
    // The animation stays off until InitShopListContent finishes the rebuild.
    if (initAnim != null) {
      initAnim.enabled = false;
    }
    Singleton<BusinessMgr>.Instance.shopProBusiness.ShopListRequest(ShopListResponse);
    // hss is null before the first build, so the first request keeps currentPage at 0.
    if (hss != null) {
      currentPage = hss.CurrentPage;
    }
  }

  /*
   * PROXY_SHOP_LIST_RESPONSE
   */
  private void ShopListResponse() {       
    // Must run before the rebuild so InitHssAndTabPagination receives a tab index rather than the
    // raw key.
    GetCurrentPage(gotoPage);  
    // Timers are dropped even when the window is no longer open, so their callbacks stop
    // re-requesting the list.
    RemoveTimers(); //Shop List  Response  
    if (!WindowMgr.Instance.isOpen(AssetName)) {
      return;
    }
    ClearContent();
    this.StartCoroutine(InitShopListContent());
  }

  private IEnumerator InitShopListContent() {
    // Destroy is deferred to the end of the frame, so waiting one frame lets the children removed
    // by ClearContent disappear before the new tabs and pages are added and the scroll snap counts
    // them.
    yield return null;
    
    // The refresh countdown starts only when time remains; at zero it re-requests the list.
    if (ShopProData.shopProVO.refreshTimeLeft > 0) {
      RefreshTimerHandler();
    }
           
    // Tabs and pages are created in the same dictionary order, so the toggle at index i and the
    // page at index i belong to the same tag.
    foreach (KeyValuePair<int, ShopTagVO> item in ShopProData.shopProVO.shopTagDict) {
      ShopTagVO tagVO = item.Value;
      Transform newTab = Instantiate<Transform>(templateTab);
      newTab.name = tagVO.tagType.ToString();
      Transform labelTrans = newTab.Find("Label");
      labelTrans.GetComponent<Text>().text = tagVO.tagName;
      Transform_Extend.SetParent(newTab, hssTabs, Vector3.zero, Vector3.one);

      Toggle tabToggle = newTab.GetComponent<Toggle>();
      tabToggle.onValueChanged.RemoveAllListeners();
      tabToggle.onValueChanged.AddListener((bool isOn) => {
        AudioSystemMgr.Instance.PlaySoundByName("uiSound_yeqian", "System");
        // The selected tab label is wrapped in a pink rich-text colour tag and the others in
        // black; the lambda captures this tab's own label and tag name.
        string labelColor = isOn ? "<color=#FD8DA1FF>{0}</color>" : "<color=#000000FF>{0}</color>";
        labelTrans.GetComponent<Text>().text = string.Format(labelColor, tagVO.tagName);
      });
   

      // The VIP tag records its toggle and sets the red dot from the stored needVipReward before
      // its page is built; InitItemVipCardInfo may change the dot again.
      if (tagVO.isVipCard) {
        vipCardTab = tabToggle;
        SetVipCardStatus(Singleton<GameDataMgr>.Instance.needVipReward);
        InitPageVip(tagVO);
      } else {
        InitPageSV(tagVO);
      }

      // A saved page beyond the new tag count falls back to the first page; with three tags, a
      // saved currentPage of 3 becomes 0.
      if (currentPage >= ShopProData.shopProVO.shopTagDict.Count) { //不存在传入的页时
        currentPage = 0;
      }
    }

    InitHssAndTabPagination();
    // Deactivating the content and reactivating it after the end of the frame runs OnEnable again
    // on the new pages once they are all parented.
    hssContent.gameObject.SetActive(false);
    yield return new WaitForEndOfFrame();
    hssContent.gameObject.SetActive(true);
    if (initAnim != null) {
      initAnim.enabled = true;
    }
  }

  /// <summary>
  /// Shows or hides the red reminder dot on the VIP tab at a fixed offset; does nothing before the
  /// VIP tab exists.
  /// </summary>
  private void SetVipCardStatus(bool _status) {
    if (vipCardTab == null) {
      return;
    }      
    RemindEventListener.Get(vipCardTab.gameObject).SetStatus(RemindType.Red, _status, new Vector3(56, 20));
  }

  /// <summary>
  /// Scrolling page: items go under Viewport/Content.
  /// </summary>
  private void InitPageSV(ShopTagVO _tagVO) {
    Transform newPageTrans = Instantiate<Transform>(templatePageSV);
    newPageTrans.name = _tagVO.tagType.ToString();
    Transform_Extend.SetParent(newPageTrans, hssContent, Vector3.zero, Vector3.one);
    Transform content = newPageTrans.Find("Viewport/Content");
    InitTabItems(_tagVO, content);
  }

  /// <summary>
  /// VIP page: items go directly under Content, whose parent is the page root that
  /// InitItemVipCardInfo searches for the banner and buttons.
  /// </summary>
  private void InitPageVip(ShopTagVO _tagVO) {
    Transform newPageTrans = Instantiate<Transform>(templatePageVIP);
    newPageTrans.name = _tagVO.tagType.ToString();
    Transform_Extend.SetParent(newPageTrans, hssContent, Vector3.zero, Vector3.one);
    Transform content = newPageTrans.Find("Content");
    InitTabItems(_tagVO, content);   
  }

  /// <summary>
  /// Destroys every tab and page; InitShopListContent waits a frame before rebuilding so these
  /// deferred destroys have completed.
  /// </summary>
  private void ClearContent() {
    foreach (Transform child in hssTabs) {
      if (child != null) {
        GameObject.Destroy(child.gameObject);
      }
    }

    foreach (Transform child in hssContent) {
      if (child != null) {
        GameObject.Destroy(child.gameObject);
      }
    }
  }

  /// <summary>
  /// Chooses a template per item by type: Diamond and Gold have their own, NotAvailable shows a
  /// prompt and skips the item, and every other type uses the default cell.
  /// </summary>
  private void InitTabItems(ShopTagVO _vo, Transform _content) {
    foreach (var item in _vo.shopItemDict) {
      ShopItemVO _itemVo = item.Value;
      Transform newTabItem = null;
      //By itemType  Create defferent Item UI, Diamond,Gold,Common
      switch ((PB.ItemType)_itemVo.itemType) {
        case PB.ItemType.Diamond:
          newTabItem = Instantiate<Transform>(templateShopItemDiamond);
          break;
        case PB.ItemType.Gold:
          newTabItem = Instantiate<Transform>(templateShopItemGold);
          break;
        case PB.ItemType.NotAvailable:
          UIPromptMessage.AddMessage("无效的道具类型", AssetName);
          continue;
        default:
          newTabItem = Instantiate<Transform>(templateShopItem);
          break;
      }

      // VIP card items are not shown as cells; the default cell is destroyed and the item's data
      // fills the VIP page banner instead.
      if (_itemVo.itemType == (int)PB.ItemType.VIPCard) {
        Destroy(newTabItem.gameObject);
        InitItemVipCardInfo(_itemVo, _content);
      } else {
        InitItem(_itemVo, newTabItem, _content);
      }
    }
  }

  /// <summary>
  /// Fills the VIP page from the VIP card item and the shared vipCardInfo: banner, daily award
  /// button, activate or renew button, remaining-days countdown, and the global needVipReward and
  /// isVip flags.
  /// </summary>
  private void InitItemVipCardInfo(ShopItemVO _vo, Transform _content) {
    // Stored in shared data because the activate button reads it only when clicked.
    ShopProData.shopProVO.vipCardInfo.vipCardShopId = _vo.shopId;

    // This local shadows the vipCardTab toggle field; here it is the VIP page root.
    Transform vipCardTab = _content.parent;
    Image bannerBg = vipCardTab.Find("Banner/Bg").GetComponent<Image>();
    spriteCache.GetSprite(_vo.series, _vo.icon, (Object go, Object sprite) => {
      bannerBg.sprite = sprite as Sprite;
      bannerBg.SetNativeSize();
    });

    Button gotAwardBtn = vipCardTab.Find("Banner/GetBtn").GetComponent<Button>();
    gotAwardBtn.gameObject.SetActive(false);
    ParticleContrller gotAwardParticle = gotAwardBtn.GetComponent<ParticleContrller>();
    if (gotAwardParticle == null) {
      gotAwardParticle = gotAwardBtn.gameObject.AddComponent<ParticleContrller>();
    }
    gotAwardParticle.InitWith(21);

    Transform gotAwardSprite = vipCardTab.Find("Banner/GotAward");
    gotAwardSprite.gameObject.SetActive(false);
    // Award state matters only while the card is active. If claimed, the GotAward mark shows and
    // the red dot clears; if unclaimed, needVipReward is set, the button shows with its particles,
    // and the claim request is wired.
    if (ShopProData.shopProVO.vipCardInfo.leftTime > 0) {
      if (ShopProData.shopProVO.vipCardInfo.GotAwardFlag) {
        gotAwardSprite.gameObject.SetActive(true);
        Singleton<GameDataMgr>.Instance.needVipReward = false;
        SetVipCardStatus(Singleton<GameDataMgr>.Instance.needVipReward);
      } else {
        //GetAward
        Singleton<GameDataMgr>.Instance.needVipReward = true;
        SetVipCardStatus(Singleton<GameDataMgr>.Instance.needVipReward);
        gotAwardBtn.gameObject.SetActive(true);
        gotAwardParticle.Play();
        gotAwardBtn.onClick.RemoveAllListeners();
        gotAwardBtn.onClick.AddListener(() => {
          // The success callback switches the banner to the claimed state locally, without a list
          // refresh.
          XMonoSingleton<ShopProBuyLogic>.Instance.GetVipCardAwardRequest(() => {
            gotAwardBtn.gameObject.SetActive(false);
            gotAwardSprite.gameObject.SetActive(true);
            Singleton<GameDataMgr>.Instance.needVipReward = false;
            SetVipCardStatus(Singleton<GameDataMgr>.Instance.needVipReward);
            UIShopProBuySuccessPopup.Instance.SetTitle("恭喜获得");
          });
        });
      }
    }

    Text detailValue = vipCardTab.Find("ActiveBtn/Text").GetComponent<Text>();
    Button gotoActive = vipCardTab.Find("ActiveBtn").GetComponent<Button>();
    gotoActive.onClick.RemoveAllListeners();
    gotoActive.onClick.AddListener(() => {       
      // Buys the card through the RMB purchase request and re-requests the list on response so the
      // days and button text update.
      XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyDiamondRequest(ShopProData.shopProVO.vipCardInfo.vipCardShopId, (PayRespVO resp) => {
        ShopListRequest();
      });
    });

    //配置表里没有真正的VIP信息，这里确认是VIP要是更新vip状态。先这样       
    Singleton<GameDataMgr>.Instance.isVip = ShopProData.shopProVO.vipCardInfo.leftTime > 0;

    Transform remainTrans = vipCardTab.Find("RemainingDays");
    remainTrans.gameObject.SetActive(false);
    // Each timer tick decrements the shared leftTime and redraws the days text. At 0 it hides the
    // text and re-requests the list, and that response removes this timer.
    if (ShopProData.shopProVO.vipCardInfo.leftTime > 0) {
      remainTrans.gameObject.SetActive(true);
      string timeLeftStr = ShopProUtility.SecondsToD(ShopProData.shopProVO.vipCardInfo.leftTime);
      remainTrans.GetComponent<Text>().text = timeLeftStr;
      int timerId = XMonoSingleton<XTime>.Instance.AddTimer(1, () => {
        // A destroyed Unity object compares equal to null, so ticks that arrive after the page is
        // destroyed do nothing.
        if (remainTrans != null) {
          ShopProData.shopProVO.vipCardInfo.leftTime--;
          timeLeftStr = ShopProUtility.SecondsToD(ShopProData.shopProVO.vipCardInfo.leftTime);
          remainTrans.GetComponent<Text>().text = timeLeftStr;
          if (ShopProData.shopProVO.vipCardInfo.leftTime == 0) {
            remainTrans.gameObject.SetActive(false);
            ShopListRequest();
          }
        } 
      });
      if (!timeLeftTimerIdList.Contains(timerId)) {
        timeLeftTimerIdList.Add(timerId);
      }
      detailValue.text = "立即续费";
    } else {
      detailValue.text = "立即激活";
    }
  }

  /// <summary>
  /// Fills one item cell and parents it under the page content only at the end, after every child
  /// node is configured.
  /// </summary>
  private void InitItem(ShopItemVO _vo, Transform _item, Transform _content) {
    _item.name = _vo.shopId.ToString();
    Image icon = _item.Find("Icon").GetComponent<Image>();

    spriteCache.GetSprite(_vo.series, _vo.icon, (Object go, Object sprite) => {
      icon.sprite = sprite as Sprite;
      icon.SetNativeSize();
    });

    Transform limitTag = _item.Find("LimitTag");
    limitTag.gameObject.SetActive(false);
    // The limit tag marks any item with a purchase limit, whether or not it is sold out.
    if (_vo.limitCount > 0) {
      limitTag.gameObject.SetActive(true);
    }

    Transform recommend = _item.Find("Recommend");
    recommend.gameObject.SetActive(false);
    if (!string.IsNullOrEmpty(_vo.shopItemTag)) {
      Text tagValue = recommend.Find("Des").GetComponent<Text>();
      tagValue.text = _vo.shopItemTag;
      recommend.gameObject.SetActive(true);
    }

    Text giftDes = _item.Find("Des").GetComponent<Text>();
    giftDes.text = _vo.giftDes; ;


    Transform desIconTrans = _item.Find("DesIcon");
    if (desIconTrans != null) {
      Image desIcon = desIconTrans.GetComponent<Image>();
      desIcon.rectTransform.sizeDelta = new Vector2(46, 46);
      spriteCache.GetSprite(_vo.desSeries, _vo.desIcon, (Object go, Object sprite) => {
        desIcon.sprite = sprite as Sprite;
      });
    }

    Transform countTrans = _item.Find("DesCount");
    // Cells with a DesCount node show the count there. Others fold the count into the description
    // only when it is above 1; for example, name Gem and count 5 give "Gem x5".
    if (countTrans != null) {
      Text countValue = countTrans.GetComponent<Text>();
      countValue.text = _vo.itemCount.ToString();
    } else {
      if (_vo.itemCount > 1) { // 大于 1 时写上数量
        giftDes.text = _vo.name + " x" + _vo.itemCount.ToString();
      }
    }

    

    Transform timeLeftTransform = _item.Find("TimeLeft");
    if (timeLeftTransform != null) {
      timeLeftTransform.gameObject.SetActive(false);
    }
    // The countdown decrements the item VO's own timeLeft. The text stays hidden until the first
    // tick, and at 0 the list is re-requested.
    if (_vo.timeLeft > 0 && timeLeftTransform != null) {
      int timerId = XMonoSingleton<XTime>.Instance.AddTimer(1, () => {
        if (timeLeftTransform != null) {
          _vo.timeLeft--;
          Text timeLeftValue = timeLeftTransform.GetComponent<Text>();
          timeLeftValue.text = ShopProUtility.SecondsToDHMS(_vo.timeLeft);
          if (!timeLeftTransform.gameObject.activeSelf) {
            timeLeftTransform.gameObject.SetActive(true);
          }
          if (_vo.timeLeft == 0) {
            ShopListRequest();
          }
        }
      });
      if (!timeLeftTimerIdList.Contains(timerId)) {
        timeLeftTimerIdList.Add(timerId);
      }
    }

    Transform discountPriceTrans = _item.Find("PriceLayout/Discount");
    discountPriceTrans.gameObject.SetActive(false);
    Text discountPriceValue = discountPriceTrans.GetComponent<Text>();
    Transform currentPriceTrans = _item.Find("PriceLayout/Price");
    Text currentPriceValue = currentPriceTrans.GetComponent<Text>();
    Transform discountTagTrans = _item.Find("DiscountTag");
    Text discountDis = _item.Find("DiscountTag/Des").GetComponent<Text>();
    discountTagTrans.gameObject.SetActive(false);
    // The Discount node shows the original price and Price shows the reduced one, so price 30 with
    // discountPrice 18 shows 30 and 18. With no discount, only Price is set.
    if (_vo.discountPrice > 0) {
      discountDis.text = _vo.disCountDes;
      discountTagTrans.gameObject.SetActive(true);
      discountPriceTrans.gameObject.SetActive(true);
      discountPriceValue.text = _vo.price.ToString();
      currentPriceValue.text = _vo.discountPrice.ToString();
    } else {
      discountPriceTrans.gameObject.SetActive(false);
      currentPriceValue.text = _vo.price.ToString();
    }

    Transform currencyIconTrans = _item.Find("PriceLayout/Icon");
    if (currencyIconTrans != null) {
      currencyIconTrans.gameObject.SetActive(true);
    }
    // RMB prices hide the currency icon and prefix both texts with the yuan sign, including the
    // hidden discount text; other currencies load the icon sprite.
    if (_vo.currencyType == (int)PB.CurencyType.RMB) {
      //直接设置文字
      if (currencyIconTrans != null) {
        currencyIconTrans.gameObject.SetActive(false);
      }      
      discountPriceValue.text = "￥" + discountPriceValue.text;
      currentPriceValue.text = "￥" + currentPriceValue.text;
    } else {
      //设置图片
      if (currencyIconTrans != null) {
        Image currencyIcon = currencyIconTrans.GetComponent<Image>();
        spriteCache.GetSprite(_vo.currencySeries, _vo.currencyIcon, (Object go, Object sprite) => {
          currencyIcon.sprite = sprite as Sprite;
        });
      }     
    }


    Button buyBtn = _item.Find("BuyBtn").GetComponent<Button>();
    buyBtn.onClick.RemoveAllListeners();

    // The optional Mask node acts as a pressed highlight: LoveUIEventListener shows it on pointer
    // down and hides it on pointer up.
    Transform buyBtnMask = _item.Find("Mask");
    if (buyBtnMask != null) {
      buyBtnMask.gameObject.SetActive(false);
    }
    //Unity 4.6 will add EventTrigger Directly to BuyBtn
    if (buyBtnMask != null) {//没有Mask的界面不显示Mask
      LoveUIEventListener eventTrigger = buyBtn.gameObject.GetComponent<LoveUIEventListener>();
      if (eventTrigger == null) {
        eventTrigger = buyBtn.gameObject.AddComponent<LoveUIEventListener>();
      }
      // The listener component may already exist on the button, so its handlers are cleared before
      // the two new ones are added.
      eventTrigger.RemoveAllListeners();
      eventTrigger.OnDown += (GameObject _go) => {
        buyBtnMask.gameObject.SetActive(true);
      };

      eventTrigger.OnUp += (GameObject _go) => {
        buyBtnMask.gameObject.SetActive(false);
      };
    }

    // Sold out means a limited item with no remaining count. The price text becomes a sold-out or
    // come-back-tomorrow label, and clicking only shows a limit message.
    if (_vo.limitCount > 0 && _vo.availableCount <= 0) {
      discountPriceTrans.gameObject.SetActive(false); //售完时不显示折扣
      if (_vo.isVipCard) {
        currentPriceValue.text = "明天再来";
      } else {
        currentPriceValue.text = "已售罄";
      }
      if (currencyIconTrans != null) {
        currencyIconTrans.gameObject.SetActive(false);
      }
      buyBtn.onClick.AddListener(() => {
        string message = "已达到购买上限，无法继续购买";
        if (_vo.isVipCard) {
          message = "今天已购买，明天再来吧";
        }
        UIPromptMessage.AddMessage(message, AssetName);        
      }); 
    } else {
      buyBtn.onClick.AddListener(() => {
        BuyProductHandler(_vo);
      });
    }
   
    Transform_Extend.SetParent(_item, _content, Vector3.zero, Vector3.one);
  }

  /// <summary>
  /// Routes a purchase by business model, then by item type. GameCoin uses the RMB request with no
  /// callback. Goods and Common split into gift package (which re-requests the list when done),
  /// gold or common purchase, and NotAvailable shows a prompt. Any other model reaches the final
  /// log line.
  /// </summary>
  private void BuyProductHandler(ShopItemVO _vo) {
    if ((PB.BuyBusinessModel)_vo.businessModel == PB.BuyBusinessModel.GameCoin) {
      XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyDiamondRequest(_vo.shopId, null);
      return;
    }

    if ((PB.BuyBusinessModel)_vo.businessModel == PB.BuyBusinessModel.NotAvailable) {
      UIPromptMessage.AddMessage("无效的购买业务类型", AssetName);
      return;
    }


    if ((PB.BuyBusinessModel)_vo.businessModel == PB.BuyBusinessModel.Goods || (PB.BuyBusinessModel)_vo.businessModel == PB.BuyBusinessModel.Common) {
      if ((PB.ItemType)_vo.itemType == PB.ItemType.GiftPackage) {
        XMonoSingleton<ShopProBuyLogic>.Instance.PackageBuyHandler(_vo, ShopListRequest);
        return;
      } else if ((PB.ItemType)_vo.itemType == PB.ItemType.Gold) {
        XMonoSingleton<ShopProBuyLogic>.Instance.CommonItemBuyGold(_vo);
        return;
      } else if ((PB.ItemType)_vo.itemType == PB.ItemType.NotAvailable) {

        UIPromptMessage.AddMessage("无效的道具类型", AssetName);
        return;
      }  else {
        XMonoSingleton<ShopProBuyLogic>.Instance.CommonItemBuy(_vo);
        return;
      }     
    }

    LoveLog.ErrorFormat(LoveLogTag.Shop, "Unknow curencyType:{0}", _vo.currencyType);

  }

  // ============================================================================
  public static void OpenWith(int _currentPage, string _fromUI = "NULL", Callback closeCallback = null) {
    // Init runs in the show callback, so the page and close callback are set on the window
    // instance WindowMgr provides.
    WindowMgr.Instance.ShowWindow<UIShopPro>(AssetName, (window) => {
      window.Init(_currentPage, closeCallback);
    }, _fromUI);
  }

  /// <summary>
  /// Stores the close callback and requested page, starts the first list request, then subscribes
  /// to event 100001 for later refreshes.
  /// </summary>
  private void Init(int _currentPage, Callback callback) {
    closeCallback = callback;
    gotoPage = _currentPage;
    ShopListRequest();
    InitListeners();
  }

  /// <summary>
  /// Releases the sprite cache, the event listener and all countdown timers so no callback runs
  /// against the destroyed window.
  /// </summary>
  private void OnDestroy() {
    spriteCache.Destroy();
    RemoveListeners();
    RemoveTimers();
  }

  
  void Awake() {
    if (initAnim != null) {
      initAnim.enabled = false;
    }
    // The cache must exist before any list response, since every cell and banner loads its sprites
    // through it.
    spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 5);
    // The header's back action closes the shop through OnClickBackHandler.
    UITopHeader.CreateWith(this.transform, OnClickBackHandler, null);
    InitComponent();
  }

  // ========================================================================== onClick;
  public void OnClickBackHandler() {
    // Makes back clicks after the window has closed do nothing.
    if (!WindowMgr.Instance.isOpen(AssetName)) {
      return;
    }
    // The next open starts from a fresh ShopProVO rather than this session's counters and VIP
    // data.
    ShopProData.shopProVO = new ShopProVO();
    WindowMgr.Instance.DestroyWindow(AssetName, "NULL"); //调用此方法会直接执行WindowMrg至空，需要先释放全局的，然后调用父类方法
    if (closeCallback != null) {
      closeCallback();
    }
  }

  // =====================================================================以下是页面定时器
  private void RemoveTimers() {
    // Called before every rebuild and on destroy.
    RemoveRefreshTimer();
    ClearTimeLeftTimer();
  }


  private void RefreshTimerHandler() {
    // Removing first keeps a single refresh timer when a rebuild starts while one is still
    // running.
    RemoveRefreshTimer();
    refreshTimerId = XMonoSingleton<XTime>.Instance.AddTimer(1, RefreshShopPro);
  }

  private void RemoveRefreshTimer() {
    if (XMonoSingleton<XTime>.Instance.HasTimer(refreshTimerId)) {
      XMonoSingleton<XTime>.Instance.RemoveTimer(refreshTimerId);
    }
  }

  private void RefreshShopPro() {
    // Counts down the shared refreshTimeLeft; at or below 0 it clamps to 0, stops the timer and
    // re-requests the list.
    ShopProData.shopProVO.refreshTimeLeft--;
    if (ShopProData.shopProVO.refreshTimeLeft <= 0) {
      ShopProData.shopProVO.refreshTimeLeft = 0;
      RemoveRefreshTimer();
      ShopListRequest(); //刷新时，重复请求
    }
  }

  private void ClearTimeLeftTimer() {
    foreach (int timerId in timeLeftTimerIdList) {
      if (XMonoSingleton<XTime>.Instance.HasTimer(timerId)) {
        XMonoSingleton<XTime>.Instance.RemoveTimer(timerId);
      }
    }
    timeLeftTimerIdList.Clear();
  }

  //-------------------------Shop  Pagination

  private void InitHssAndTabPagination() {
    // The scroll snap is reconfigured on every rebuild, after the new pages exist.
    hss = hssRoot.GetComponent<HorizontalScrollSnap>();
    hss.transitionSpeed = 12;
    hss.UseFastSwipe = true;

    // A pending jump is used once and then reset, so later refreshes start on currentPage.
    // Example: opening with key 7 mapped to tab 2 starts on page 2, and a refresh sent while on
    // page 1 starts on page 1.
    if (gotoPage > 0) {
      hss.StartingScreen = gotoPage;
      gotoPage = 0;
    } else {
      hss.StartingScreen = currentPage;
    }
    

    hss.Init();

    paagin = hssTabs.GetComponent<PaginationManager>();
    // Pagination toggles cannot all be off, and they are linked to the scroll snap before Init.
    paagin.allowSwitchOff = false;
    paagin.scrollSnap = hss;
    paagin.Init();


  }
}
