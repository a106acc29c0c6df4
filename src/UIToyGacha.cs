/*
 * Runs the toy gacha draw window. OpenWith stores the book and character in statics used by
 * GetWindowValue, then calls InitWith. InitWith fills in the costs and, when bookId is 0, asks the
 * server for the selectable books. The draw buttons compare gold with the cost and either request
 * a 1 or 10 draw or open a purchase popup for the missing amount. After a successful draw the coin
 * counts are refreshed and the ShowGachaRewards coroutine plays the bottle animation before
 * EndGachaAnim opens the rewards window; Skip stops the coroutine and goes straight to that same
 * end.
 */
using System.Collections;
using System.Collections.Generic;
using PB;
using UnityEngine.UI;
using UnityEngine;
using Spine.Unity;

public class UIToyGacha : WindowAnimator
{
    public Button m_btnDescription;
    public Button m_btnGacha;
    public Button m_btnGacha10;
    public Button m_btnPreviewReward;
    public SkeletonAnimation m_animBottle;
    public GameObject m_skipBg;
    public Button m_btnSkip;
    public Text m_txtSingleGachaCost;
    public Text m_txtTenGachaCost;
    public GameObject m_animSpineFinish;
    public GameObject m_effGetRewards;

    [Space(10)]
    public GameObject m_selectBookRoot;
    public Text m_txtBookName;
    public Button m_btnChangeBook;
    public GameObject m_guideRoot;
	private int m_bookId;
	
	/// <summary>
	/// Static copies of the last opened character and book, reported by GetWindowValue. sBookId is
	/// also updated on every book selection.
	/// </summary>
	private static int sCharacterId = -1;
    private int m_characterId;

    private PB.ToyGaChaRet m_toyGachaData;
    private Callback m_exitCallback;
    private static int sBookId = 0;
    /// <summary>
    /// Filled by InitBookSelect from the server reply, and OnBtnChangeBook reads its Books list.
    /// </summary>
    private PB.GetToyGachaBooksRet m_bookSelectData;

    public static void OpenWith(int bookId,int characterId, Callback eixtCallback, string fromUi)
    {
        sCharacterId = characterId;
        sBookId = bookId;
        WindowMgr.Instance.ShowWindow<UIToyGacha>("UIToyGacha", wnd =>
        {
            wnd.InitWith(bookId, characterId, eixtCallback, fromUi);
        }, fromUi);
    }

    public void InitWith(int bookId, int characterId, Callback callback, string fromUi)
    {
        m_bookId = bookId;
        m_characterId = characterId;
        m_exitCallback = callback;
        m_txtSingleGachaCost.text = Singleton<GameDataMgr>.Instance.SingleToyGachaCost.ToString();
        m_txtTenGachaCost.text = Singleton<GameDataMgr>.Instance.TenToyGachaCost.ToString();
        m_selectBookRoot.SetActive(false);
        // With bookId 0, the book id used for draws and previews comes from the reply's
        // CurrBookId.
        if (m_bookId == 0)
        {
            Singleton<BusinessMgr>.Instance.toyGachaBusiness.RequestBookSelect(m_characterId, InitBookSelect);
        }

        //更新上级wnd
        if (!string.IsNullOrEmpty(fromUi))
        {
            var fromUiWnd = WindowMgr.Instance.GetWindow(fromUi);
            if (fromUiWnd != null)
            {
                // Reactivates the window this one was opened from, if WindowMgr still has it.
                fromUiWnd.gameObject.SetActive(true);
            }
        }
    }

    private void InitBookSelect(PB.GetToyGachaBooksRet ret)
    {
        m_bookSelectData = ret;
        // With more than one book, the selector is shown and the guide may be shown. With one or
        // zero books, only the current id and name are taken, and the selector stays hidden.
        if (m_bookSelectData != null && m_bookSelectData.Books != null && m_bookSelectData.Books.Count > 1)
        {
            m_selectBookRoot.SetActive(true);
            UpdateBookSelect(m_bookSelectData.CurrBookId);
            // The guide appears only when the server asks for it and the global config does not
            // forbid "guide".
            m_guideRoot.SetActive(m_bookSelectData.IsShowGuide && (!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide")));
        }
        else if (m_bookSelectData != null && m_bookSelectData.Books != null)
        {
            UpdateBookSelect(m_bookSelectData.CurrBookId);
        }
    }

    private void UpdateBookSelect(int bookId)
    {
        sBookId = bookId;
        m_bookId = bookId;
        for (int i = 0; i < m_bookSelectData.Books.Count; ++i)
        {
            if (m_bookSelectData.Books[i].BookId == m_bookId)
            {
                // The name is passed through StringLengthHandler with a limit argument of 8. If no
                // book matches the id, the name text is left unchanged.
                m_txtBookName.text = UIUtil.StringLengthHandler(m_bookSelectData.Books[i].BookName, 8);
                break;
            }
        }
    }

    // Use this for initialization
    void Start()
    {
        m_btnDescription.onClick.AddListener(OnBtnDescription);
        m_btnGacha.onClick.AddListener(OnBtnGacha);
        m_btnGacha10.onClick.AddListener(OnBtnGacha10);
        m_btnPreviewReward.onClick.AddListener(OnBtnPreviewReward);
        m_btnSkip.onClick.AddListener(OnBtnSkip);
        m_btnChangeBook.onClick.AddListener(OnBtnChangeBook);
        m_animBottle.AnimationName = "idle";
        m_skipBg.SetActive(false);
        //添加头部
        UITopHeader.CreateWith(this.transform, OnBtnBack);
    }

    void OnBtnBack()
    {
        CloseUI();
        if (m_exitCallback != null)
        {
            m_exitCallback();
        }
    }

    private void OnBtnPreviewReward()
    {
        UIPreviewToyGachaReward.OpenWith(m_bookId, m_characterId, mAssetName);
    }

    private void OnBtnDescription()
    {
        //弹出规则
        UIDescription.OpenWith("规则", UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("ToyGacha_Description"), mAssetName);
    }

    private void OnBtnGacha()
    {
        int gold = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold);
        // For example, with a cost of 100 and gold of 70, no request is sent and the purchase
        // popup opens with a count of 30.
        if (gold >= Singleton<GameDataMgr>.Instance.SingleToyGachaCost)
        {
            Singleton<BusinessMgr>.Instance.toyGachaBusiness.RequestToyGacha(m_bookId, m_characterId, 1, OnToyGachaSuccess);
        }
        else
        {
            JumpToShop(Singleton<GameDataMgr>.Instance.SingleToyGachaCost - gold);
        }
    }

    private void OnBtnGacha10()
    {
        int gold = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold);
        if (gold >= Singleton<GameDataMgr>.Instance.TenToyGachaCost)
        {
            Singleton<BusinessMgr>.Instance.toyGachaBusiness.RequestToyGacha(m_bookId, m_characterId, 10, OnToyGachaSuccess);
        }
        else
        {
            JumpToShop(Singleton<GameDataMgr>.Instance.TenToyGachaCost - gold);
        }
    }

    private void JumpToShop(int count)
    {
        // The purchase popup is opened for the fixed item instance 211, with the missing amount as
        // the count.
        ItemInstance itemInstance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(211);
        UIShopProBuyConfirmPopup.OpenWith(itemInstance, count,null,null,null, mAssetName);
    }

    private void OnToyGachaSuccess(ToyGaChaRet toyGaCha)
    {
        m_toyGachaData = toyGaCha;

        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(toyGaCha.CoinItemList);
        //刷新活动关卡详情对应的数据
        //也刷新活动窗口的数据
        Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.ClearData();
        
        // Started by name so that OnBtnSkip can stop it with the same name.
        StartCoroutine("ShowGachaRewards");
    }

    IEnumerator ShowGachaRewards()
    {
        m_skipBg.SetActive(true);
        //播放转蛋中
        bool characterItem = false;
        //转出来的道具中是否包含角色物品，如果包含物品播放黄金动画，如果不包含则播放银色动画
        for (int i = 0; i < m_toyGachaData.PrizeList.Count; ++i)
        {
            // One prize of any of these six types is enough to switch the bottle to the gold skin;
            // otherwise the default skin is used.
            if (m_toyGachaData.PrizeList[i].Template.Type == ItemType.CharacterGraph ||
                m_toyGachaData.PrizeList[i].Template.Type == ItemType.CharacterVoice ||
                m_toyGachaData.PrizeList[i].Template.Type == ItemType.Clothes ||
                m_toyGachaData.PrizeList[i].Template.Type == ItemType.Goods||
                m_toyGachaData.PrizeList[i].Template.Type == ItemType.HeadFrame||
                m_toyGachaData.PrizeList[i].Template.Type == ItemType.StoryItem)
            {
                characterItem = true;
                break;
            }
        }

        // The reward effect stays on after a draw and is only reset here, at the start of the next
        // draw.
        m_effGetRewards.SetActive(false);
        m_animBottle.AnimationName = "gacha";
        if (characterItem)
        {
            m_animBottle.skeleton.SetSkin("gold");
        }
        else
        {
            m_animBottle.skeleton.SetSkin("default");
        }
        AudioSystemMgr.Instance.PlaySoundByName("uiSound_gacha", "System");
        // Rewards appear about 2.6 seconds after the draw starts: 2.5 seconds of spinning, then
        // 0.1 seconds after the burst effect.
        yield return new WaitForSeconds(2.5f);

        //播放爆炸光效
        m_animSpineFinish.SetActive(true);
        m_effGetRewards.SetActive(true);

        yield return new WaitForSeconds(0.1f);
        //弹出奖励
        EndGachaAnim();
    }

    void EndGachaAnim()
    {
        m_animBottle.AnimationName = "idle";
        m_skipBg.SetActive(false);
        m_animSpineFinish.SetActive(false);
        // The rewards window receives the full prize list returned by the draw.
        UIGetRewards.OpenWith(m_toyGachaData.PrizeList, mAssetName, "恭喜获得", null, string.Empty, true);
    }

    private void OnBtnSkip()
    {
        // Skip stops the animation wherever it is, and EndGachaAnim resets the bottle, the skip
        // layer and the burst effect before showing the rewards.
        StopCoroutine("ShowGachaRewards");
        EndGachaAnim();
    }

    public override string GetWindowValue()
    {
        return $"characterId:{sCharacterId},bookId:{sBookId}";
    }

    private void OnBtnChangeBook()
    {
        UISelectBook.OpenWith(m_bookSelectData.Books, m_bookId, m_characterId, OnSelectBook, mAssetName);
        // Opening the selector hides the guide.
        m_guideRoot.SetActive(false);
    }

    void OnSelectBook(int bookId)
    {
        // The chosen book becomes the id used for later draws and previews, and the name shown is
        // updated.
        UpdateBookSelect(bookId);
    }
}
