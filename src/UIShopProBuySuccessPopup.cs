/*
 * Shows what a purchase delivered and, for a VIP card, a special title, text and particle effect.
 * Init records the background's prefab size. It then adds one row per item of a gift package, or a
 * single row for the item itself; each row is cloned from a template under a grid. For packages, a
 * coroutine waits for the layout to settle and grows the background to fit the grid. Closing calls
 * the stored payment callback with its response before the window closes.
 */
using PB;
using Spine.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIShopProBuySuccessPopup : WindowAnimator
{
    /// <summary>
    /// Loads row icons asynchronously; each request assigns the sprite to its row's Image when it
    /// arrives.
    /// </summary>
    private BookObjectMgr spriteCache;

    public Transform successItemTemplate;
    public GameObject getVipFx;

    public Button successPopupCloseBtn;

    public Text successPopupTitle;
    public Text desInfo;

    public Transform successPopupContent;
    public Button itemPopupOKBtn;

    public Transform fx;

    private PayCallbackVO callbackVO;
    /// <summary>
    /// Set to the newest instance in Awake and not cleared here, so it refers to the last popup
    /// created.
    /// </summary>
    public static UIShopProBuySuccessPopup Instance;
    public GridLayoutGroup gridRoot;
    public RectTransform bg;
    /// <summary>
    /// Prefab background size, captured in Init before any rows are added; every resize starts from
    /// it.
    /// </summary>
    private Vector2 bgSize;

    public float vipFxScale = 3f;

    public static void OpenWith(ItemInstance _shows, PayCallbackVO _callbackVO, string _fromUI = NameConst.NULL, bool _isVipCard = false)
    {
        WindowMgr.Instance.ShowWindow<UIShopProBuySuccessPopup>(NameConst.UIShopProBuySuccessPopup, (UIShopProBuySuccessPopup window) =>
        {
            window.Init(_shows, _callbackVO, _isVipCard);
        }, _fromUI);
    }

    private void Init(ItemInstance _shows, PayCallbackVO _callbackVO, bool _isVipCard)
    {
        ShopProUtility.SetLayer(gameObject, 23);
        bgSize = bg.sizeDelta;
        callbackVO = _callbackVO;

        // A gift package is expanded into its contained items; anything else is shown as one row
        // with its own count.
        if (_shows.Template.Type == ItemType.GiftPackage)
        {
            InitPackaageShopItem(_shows);
        }
        else
        {
            InitCommonShopItem(_shows);
        }

        // Runs after the rows are built and replaces the default title and description.
        if (_isVipCard)
        {
            InitVipCardInfoAndFx();
        }
    }

    private void InitVipCardInfoAndFx()
    {
        successPopupTitle.text = ShopProConst.VIP_GET_SUCCESS_TITLE_STR;
        desInfo.text = ShopProConst.VIP_GET_SUCCESS_STR;
        desInfo.gameObject.SetActive(true);

        AddParticleFx();
        PlayParticleFx();
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 5);
        Instance = this;
    }

    public void SetTitle(string _title)
    {
        successPopupTitle.text = _title;
    }

    // Use this for initialization
    void Start()
    {
        successPopupCloseBtn.onClick.AddListener(CloseBtnHandler);
        itemPopupOKBtn.onClick.AddListener(CloseBtnHandler);
    }

    private void CloseBtnHandler()
    {
        // Both the close and OK buttons end here; the payment callback runs before CloseUI and is
        // skipped if either the VO or its callback is null.
        if (callbackVO != null && callbackVO.callback != null)
        {
            callbackVO.callback(callbackVO.param);
        }

        CloseUI();
    }

    private void InitPackaageShopItem(ItemInstance _shows)
    {
        ShopProUtility.SetLayer(gameObject, 23);

        // With no package data, the window stays open with no rows and only a prompt message.
        if (_shows.Template.GiftPackage == null)
        {
            UIPromptMessage.AddMessage("所购物品列表为空", mAssetName);
            return;
        }

        // 逐个添加物品
        IList<ItemInstance> _list = _shows.Template.GiftPackage.Items;

        foreach (ItemInstance item in _list)
        {
            // Each row is a clone of the template; the clone is activated explicitly after
            // parenting, so the template itself can stay inactive.
            Transform itemObj = GameObject.Instantiate(successItemTemplate);
            itemObj.name = item.Template.Name;

            // 加载 Icon
            Image iconImg = itemObj.Find("Icon").GetComponent<Image>();
            // The lambda captures this row's own iconImg, so each late-arriving sprite lands on
            // the right row.
            spriteCache.GetSprite(item.Template.IconSeries, item.Template.Icon, (go, sprite) => iconImg.sprite = sprite as Sprite);

            // 显示名字
            Text nameText = itemObj.Find("Name").GetComponent<Text>();
            nameText.text = item.Template.Name;

            // 显示个数
            Text countText = itemObj.Find(ShopProConst.ITEM_COUNT).GetComponent<Text>();
            countText.text = item.Count.ToString();

            // 设置group
            itemObj.SetParent(successPopupContent, Vector3.zero, Vector3.one);
            itemObj.gameObject.SetActive(true);

            // One coroutine starts per item; ModifyBgSize always starts from the saved bgSize, so
            // running it several times gives the same result as once.
            StartCoroutine(UdpateSize());
        }
    }

    private IEnumerator UdpateSize()
    {
        // Waiting until the end of the frame lets the layout size the grid for the new rows before
        // it is measured.
        yield return new WaitForEndOfFrame();

        ModifyBgSize();
        yield return new WaitForEndOfFrame();
    }

    private void InitCommonShopItem(ItemInstance _shows)
    {
        // No resize coroutine is started here, so the background keeps its prefab size for the
        // single row.
        Transform itemObj = GameObject.Instantiate(successItemTemplate);
        itemObj.name = _shows.Template.Name.ToString();

        // 加载 Icon
        Image iconImg = itemObj.Find(ShopProConst.ITEM_ICON).GetComponent<Image>();
        spriteCache.GetSprite(_shows.Template.IconSeries, _shows.Template.Icon, (go, sprite) => iconImg.sprite = sprite as Sprite);

        // 显示名字
        Text nameText = itemObj.Find(ShopProConst.ITEM_NAME).GetComponent<Text>();
        nameText.text = _shows.Template.Name;

        // 显示个数
        Text countText = itemObj.Find(ShopProConst.ITEM_COUNT).GetComponent<Text>();
        countText.text = _shows.Count.ToString();

        // 设置group
        itemObj.SetParent(successPopupContent, Vector3.zero, Vector3.one);
        itemObj.gameObject.SetActive(true);
    }

    private void ModifyBgSize()
    {
        Vector2 nowSize = bgSize;

        RectTransform rt = gridRoot.gameObject.transform as RectTransform;
        // The extra height is the grid's height minus one cell: a 400-high grid with 150-high
        // cells grows the background by 250, while a single 150-high row leaves it unchanged.
        float offset = rt.sizeDelta.y - gridRoot.cellSize.y;

        // The background only grows; a grid no taller than one cell leaves it at the prefab size.
        if (offset > 0)
        {
            nowSize.y += offset;
            bg.sizeDelta = nowSize;
        }
    }

    private void AddParticleFx()
    {
        if (getVipFx != null)
        {
            GameObject fxObj = GameObject.Instantiate(getVipFx);
            // Named with ShopProConst.FX_VIP because PlayParticleFx finds the effect by this name
            // under fx.
            fxObj.name = ShopProConst.FX_VIP;

            fxObj.transform.SetParent(fx, Vector3.zero, Vector3.one * vipFxScale);
            // Kept inactive until PlayParticleFx activates and plays it.
            fxObj.SetActive(false);
            ParticleContrller particle = fxObj.GetComponent<ParticleContrller>();

            // A controller already on the prefab keeps its own setup; only a newly added one is
            // initialised with ParticleType.PT_6.
            if (particle == null)
            {
                particle = fxObj.AddComponent<ParticleContrller>();
                particle.InitWith(ParticleType.PT_6);
            }
        }
    }

    private void PlayParticleFx()
    {
        // Returns quietly when no effect was added, for example when getVipFx is unassigned.
        Transform vipFxTransform = fx.Find(ShopProConst.FX_VIP);

        if (vipFxTransform == null)
        {
            return;
        }

        vipFxTransform.gameObject.SetActive(true);
        ParticleContrller controller = vipFxTransform.GetComponent<ParticleContrller>();

        if (controller == null)
        {
            return;
        }

        if (controller != null)
        {
            controller.transform.localPosition = vipFxTransform.localPosition;
            controller.Play();
        }
    }
}
