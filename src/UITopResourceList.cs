/*
 * A top bar shows three currency counts, each with a button that opens the shop on the matching
 * currency. While the bar is enabled it listens for value-change events, and on each enable it
 * fills every label from the current counts; it unsubscribes when disabled. The key label is fed
 * by gold events and the gold count, while its button opens the shop on the Key type.
 * PlayKeyEffect flies a particle from a world point to the key icon, pulses the key label, and
 * refreshes the count partway through the pulse.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UITopResourceList : MonoBehaviour
{
    public Image imgChoice;
    public Text textChoiceValue;
    public Button BtnAddChoice;

    public Image imgKey;
    public Text textKeyValue;
    public Button btnAddKey;
    public ParticleContrller keyEffect = null;

    public Image imgDiamond;
    public Text textDiamondValue;
    public Button BtnAddDiamond;

    Callback shopCloseCallback = null;

    /// <summary>
    /// When set, each flag freezes its label against incoming updates. stopChangeKey gates the gold
    /// handler that writes the key label. Nothing in this class assigns them, so they stay false
    /// here.
    /// </summary>
    bool stopChangeChoice = false;
    bool stopChangeKey = false;
    bool stopChangeDiamond = false;

    void Start()
    {
        BtnAddChoice.onClick.AddListener(OnClickChoiceBtn);
        btnAddKey.onClick.AddListener(OnClickKeyBtn);
        BtnAddDiamond.onClick.AddListener(OnClickDiamondBtn);
        // The diamond button is hidden when global config forbids the shop; the choice and key
        // buttons stay visible.
        BtnAddDiamond.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("shop"));
    }

    private void OnEnable()
    {
        GameEventMgr.Instance.AddListener(GameEventEnum.CHOICE_VALUE_CHANGE, OnGameDataChangeForChoice);
        GameEventMgr.Instance.AddListener(GameEventEnum.GOLD_VALUE_CHANGE, OnGameDataChangeForGold);
        GameEventMgr.Instance.AddListener(GameEventEnum.DIAMOND_VALUE_CHANGE, OnGameDataChangeForDiamond);

        // Labels are filled immediately because the events only report later changes.
        OnGameDataChangeForChoice(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.ChoiceCoin));
        OnGameDataChangeForGold(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Gold));
        OnGameDataChangeForDiamond(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond));

        // Clears any effect left mid-animation when the bar was disabled: it hides the particle
        // and restores the label scale.
        ResetEffect();
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener(GameEventEnum.CHOICE_VALUE_CHANGE, OnGameDataChangeForChoice);
        GameEventMgr.Instance.RemoveListener(GameEventEnum.GOLD_VALUE_CHANGE, OnGameDataChangeForGold);
        GameEventMgr.Instance.RemoveListener(GameEventEnum.DIAMOND_VALUE_CHANGE, OnGameDataChangeForDiamond);
    }

    public void SetShopCloseCallback(Callback callback)
    {
        shopCloseCallback = callback;
    }

    void OnGameDataChangeForChoice(int choiceValue)
    {
        if (!stopChangeChoice)
        {
            textChoiceValue.text = UIUtil.Convert_intger(choiceValue);
        }
    }

    void OnGameDataChangeForGold(int goldValue)
    {
        if (!stopChangeKey)
        {
            textKeyValue.text = UIUtil.Convert_intger(goldValue);
        }
    }

    void OnGameDataChangeForDiamond(int diamondValue)
    {
        if (!stopChangeDiamond)
        {
            textDiamondValue.text = UIUtil.Convert_intger(diamondValue);
        }
    }

    void OnClickChoiceBtn()
    {
        // Any open shop window is destroyed before the shop reopens on the chosen currency. The
        // stored close callback is passed along and is null unless SetShopCloseCallback ran.
        WindowMgr.Instance.DestroyWindow(UIShopPro.AssetName, "NULL");
        UIShopPro.OpenWith((int)PB.ItemType.ChoiceCoin, "UITopHeader", shopCloseCallback);
    }

    void OnClickKeyBtn()
    {
        WindowMgr.Instance.DestroyWindow(UIShopPro.AssetName, "NULL");
        UIShopPro.OpenWith((int)PB.ItemType.Key, "UITopHeader", shopCloseCallback);
    }

    void OnClickDiamondBtn()
    {
        WindowMgr.Instance.DestroyWindow(UIShopPro.AssetName, "NULL");
        UIShopPro.OpenWith((int)PB.ItemType.Diamond, "UITopHeader", shopCloseCallback);
    }

    void ResetEffect()
    {
        if (keyEffect != null)
        {
            keyEffect.gameObject.SetActive(false);
        }
        textKeyValue.transform.localScale = Vector3.one;
    }

    void PlayKeyEffect(Vector3 worldPos)
    {
        if (keyEffect != null)
        {
            // deltaPos is in imgKey's local space and is assigned as the effect's localPosition,
            // so the two line up only if the effect shares that space.
            var deltaPos = imgKey.transform.InverseTransformPoint(worldPos);
            // Turning the effect off and on again restarts it even if it was already showing.
            keyEffect.gameObject.SetActive(false);
            keyEffect.transform.localPosition = deltaPos;
            keyEffect.gameObject.SetActive(true);
            keyEffect.Play();
            Debug.Log(deltaPos);
            // The timeline is a 0.5s flight to the origin, then hiding the particle, a 0.2s scale
            // of the label to 1.5, a refresh of the gold count, and a 0.2s scale back to 1, about
            // 0.9s in all.
            var sequence = DOTween.Sequence();
            sequence.Append(keyEffect.transform.DOLocalMove(Vector3.zero, 0.5f));
            sequence.AppendCallback(() =>
            {
                keyEffect.gameObject.SetActive(false);
            });
            sequence.Append(textKeyValue.transform.DOScale(1.5f, 0.2f));
            sequence.AppendCallback(() =>
            {
                // The count changes at the peak of the pulse, so the new value shows while the
                // label shrinks. stopChangeKey still applies here.
                OnGameDataChangeForGold(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Gold));
            });
            sequence.Append(textKeyValue.transform.DOScale(1f, 0.2f));
            sequence.Play();
        }
    }
}
