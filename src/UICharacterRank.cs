/*
 * Shows a ranking window of characters ordered by guard value, in a recycled scroll list, with a
 * tip panel for the selected entry. Open shows the window, requests the rank data, then calls
 * InitWith, or closes the window if the reply is null. InitWith wires the buttons, creates a
 * sprite cache, fills rankList and scrolls to the requested character. The scroll view calls back
 * through IScrollView to build row objects and to fill each row; a row reload also picks a default
 * selection when none is set. Row clicks, the refresh button and guard-change events all rebuild
 * the rows from rankList.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using AssetBundles.Manager;
using UnityEngine.Events;
using PB;

//人气总榜
public class UICharacterRank : WindowBase, IScrollView
{
	/// <summary>
	/// Key for ShowWindow and DestroyWindow, and the source name for prompt messages.
	/// </summary>
	public static string AssetName = "UICharacterRank";

	//自己守护信息 
	public Text myRankText;//自己排名 
	public GameObject myGuardRoot;
	public Text myGuardText;//自己守护值 

	public GameObject charGuardRoot;//该角色的守护信息
	public Text charGuardText_1;
	public Text charGuardText_2;
	public Text charGuardText_3;

	public Button rewardButton;
	public Button refreshButton;
	public FixCountScrollView rankItemScroll;
	/// <summary>
	/// Rank entries in the order the reply holds them; a scroll row index maps straight to a list
	/// index.
	/// </summary>
	private List<CharacterRankItem> rankList = new List<CharacterRankItem>();

	/// <summary>
	/// Created in InitWith, shared by every row for thumbnails, and destroyed in OnDestroy.
	/// </summary>
	private BookObjectMgr characterSpriteCatche;

	/// <summary>
	/// The selected entry. Null means no selection yet, which lets IScrollViewReloadItem choose a
	/// default; a successful refresh sets it back to null.
	/// </summary>
	private CharacterRankItem curRankItmeData;
	private UICharacterRankItem firstRankItem;

	/// <summary>
	/// Zero means no target character, so there is nothing to scroll to or preselect.
	/// </summary>
	private int m_characterId;
	private string m_characterName = string.Empty;
	public Color specialColor = Color.red;
	/// <summary>
	/// The rank request runs only after the window exists. A null reply destroys the window instead
	/// of leaving it empty.
	/// </summary>
	public static void Open(string fromUi, int characterId = 0, string characterName = "")
	{
		WindowMgr.Instance.ShowWindow <UICharacterRank>(AssetName, (wnd) =>
		{
			Singleton<BusinessMgr>.Instance.rankBusiness.RequestCharacterRank(delegate (CharacterRankRet retData)
			{
				if (retData != null)
				{
					wnd.InitWith(retData, characterId, characterName);
				}
				else
				{
					WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
				}
			});
		}, fromUi);
	}
    public override void Create(string assetName)
    {
        base.Create(assetName);

        UITopHeader.CreateWith(transform, OnClickBackHandler);
    }
	/// <summary>
	/// Adds listeners each time it runs. RefreshWith must come before LocateToDefaultCharacter,
	/// which reads rankList.Count to place the scroll position.
	/// </summary>
	public void InitWith(CharacterRankRet rankData, int characterId, string characterName)
	{
		this.m_characterId = characterId;
		this. m_characterName = characterName;
		rewardButton.onClick.AddListener(OnClickRewardButton);
		refreshButton.onClick.AddListener(OnRefreshButtonClick);

		characterSpriteCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);
		RefreshWith(rankData);
		LocateToDefaultCharacter();
	}
	/// <summary>
	/// Linear search by id. Returns null when the id is 0 or is not in the list.
	/// </summary>
	private CharacterRankItem GetDefaultCharacterRankData()
	{
		if(m_characterId != 0)
		{
			for(int i = 0; i < rankList.Count; i++)
			{
				if(rankList[i].CharacterId == m_characterId)
				{
					return rankList[i];
				}
			}
		}
		return null;
	}
	private void LocateToDefaultCharacter()
	{
		if(m_characterId != 0)
		{
			//找一下需要定位的角色在哪里
			CharacterRankItem data = GetDefaultCharacterRankData();
			//定位
			if (data != null)
			{
				// Maps a 1-based rank to a normalized offset from the top. With 11 entries and
				// RankIndex 6, t = 5/10 = 0.5, so the position is 0.5; rank 1 gives 1.0, the top.
				float t = (data.RankIndex - 1.0f) / (rankList.Count - 1);
				rankItemScroll.m_ScrollRect.verticalNormalizedPosition = 1.0f - t;
				rankItemScroll.OnDrag(Vector2.zero);
			}
			else
			{
				// The target character is not ranked, so its name is formatted into the localized
				// prompt.
				string text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("rank_01");
				UIPromptMessage.AddMessage(string.Format(text, m_characterName), AssetName);
			}
		}
	}
	public override void ReloadWnd()
	{
	}
	void Awake()
	{
		// Subscribed here and removed in OnDestroy, so the handler lives exactly as long as this
		// object.
		GameEventMgr.Instance.AddListener<int, int>((int)GameEventID.eGameEvent_Character_GuardChange, OnCharacterGuardChange);
	}
	void OnDestroy()
	{
		if (characterSpriteCatche != null)
			characterSpriteCatche.Destroy();
		GameEventMgr.Instance.RemoveListener<int, int>((int)GameEventID.eGameEvent_Character_GuardChange, OnCharacterGuardChange);
	}
	/// <summary>
	/// Ignores both arguments: any guard change, for any character, re-requests the whole list.
	/// </summary>
	private void OnCharacterGuardChange(int characterId, int chgValue)
	{
		OnRefreshButtonClick();
	}
	//刷新界面
	private void RefreshWith(CharacterRankRet rankData)
	{
		// Clears before refilling so InitContentSize gets the new count.
		rankList.Clear();
		rankList.AddRange(rankData.RankList);

		rankItemScroll.InitContentSize(rankList.Count, this);
	}
	private void OnRankItemSelected(CharacterRankItem rankData)
	{
		//为每一个Item 重新刷新数据
		curRankItmeData = rankData;
		// Resizes the list again so the rows refresh, and their selection matches the new
		// curRankItmeData.
		rankItemScroll.InitContentSize(rankList.Count, this, true);
		RefreshMyGuardTips();
	}
	//刷新自己守护值信息
	private void RefreshMyGuardTips()
	{
		// With no selection, both tip panels are hidden.
		if (curRankItmeData == null)
		{
			myGuardRoot.SetActive(false);
			charGuardRoot.SetActive(false);
			return;
		}
		myGuardRoot.SetActive(true);
		charGuardRoot.SetActive(true);

		myGuardText.text = curRankItmeData.MyGuardValue.ToString();
		myRankText.text = curRankItmeData.RankIndex.ToString();
		// The top entry has no one to catch, so only the third label carries text.
		if (curRankItmeData.RankIndex == 1)
		{
			charGuardText_1.text = string.Empty;
			charGuardText_2.text = string.Empty;
			charGuardText_3.text = string.Format("<color={0}>{1} </color>在榜首！一定要守住哦~", UIUtil.colorTo_Hstr(specialColor), curRankItmeData.CharacterName);
		}
		else
		{
			// Finds the entry one rank higher. Example: selected rank 5 with 300, rank 4 with 420,
			// so the gap shown is 420 - 300 + 1 = 121, the least needed to pass it. If no entry
			// has that rank, the labels keep their old text.
			int upRankNum = curRankItmeData.RankIndex - 1;
			CharacterRankItem upRankItme = null;
			for(int i = 0; i < rankList.Count; i++)
			{
				if(rankList[i].RankIndex == upRankNum)
				{
					upRankItme = rankList[i];
					break;
				}
			}
			if(upRankItme != null)
			{
				charGuardText_1.text = "还差 ";
				charGuardText_2.text = UIUtil.IntToShortString(upRankItme.AllGuardValue - curRankItmeData.AllGuardValue + 1);
				charGuardText_3.text = string.Format(" 守护,<color={0}>{1} </color>的名次就能上升哦~", UIUtil.colorTo_Hstr(specialColor), curRankItmeData.CharacterName);
			}
		}

		// Forces each label's fitter to recompute its width now, so the three labels fit their new
		// text in this frame.
		charGuardText_1.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
		charGuardText_2.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
		charGuardText_3.GetComponent<ContentSizeFitter>().SetLayoutHorizontal();
	}

	private void OnClickRewardButton()
	{
		PromptRankReward.OpenWith(AssetName);
	}
	private void OnRefreshButtonClick()
	{
		// A null reply keeps the current data. On success the selection is cleared so that the row
		// reload picks a default again.
		Singleton<BusinessMgr>.Instance.rankBusiness.RequestCharacterRank(delegate (CharacterRankRet retData)
		{
			if (retData != null)
			{
				curRankItmeData = null;
				RefreshWith(retData);
			}
		});


	}

	#region IScrollView implementation
	/// <summary>
	/// Indexes past rankList are ignored. With no selection, a set target id selects only its
	/// matching row, and with no target, row 0 is selected. If the target's row is never reloaded,
	/// nothing is selected and the tips stay hidden.
	/// </summary>
	void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
	{
		if (index < rankList.Count)
		{
			CharacterRankItem rankData = rankList[index];
			UICharacterRankItem rankItem = item.GetComponent<UICharacterRankItem>();
			rankItem.RefreshWith(rankData);

			if (curRankItmeData == null)
			{
				if (m_characterId != 0)
				{
					if (m_characterId == rankData.CharacterId)
					{
						curRankItmeData = rankData;
						rankItem.SetSelect(true);
						RefreshMyGuardTips();
					}
					else
					{
						rankItem.SetSelect(false);
					}
				}
				else if(index == 0)
				{
					curRankItmeData = rankData;
					rankItem.SetSelect(true);
					RefreshMyGuardTips();
				}
			}
			else
			{
				rankItem.SetSelect(curRankItmeData == rankData);
			}
		}
	}
	/// <summary>
	/// Loads the row prefab once and makes count copies. Each copy is parented, added to ownerList,
	/// and given the selection callback and the shared sprite cache. A null load returns before any
	/// row is made.
	/// </summary>
	void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
	{
		var rankItemLoad = AssetBundleManager.Instance.LoadAsset(UICharacterRankItem.AssetName, typeof(GameObject), true, "System");
		if (rankItemLoad == null)
			return;

		GameObject rankItemOrg = rankItemLoad.GetAsset<GameObject>();
		if (rankItemOrg != null)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject rankItem = Instantiate(rankItemOrg);
				Transform_Extend.SetParent(rankItem.transform, parent, Vector3.zero, Vector3.one);
				ownerList.Add(rankItem.transform);
				UICharacterRankItem rankItemClass = rankItem.GetComponent<UICharacterRankItem>();
				rankItemClass.InitWith(OnRankItemSelected, characterSpriteCatche);
				if(i == 0)
				{
					firstRankItem = rankItemClass;
				}
			}
		}

		// The bundle is unloaded only after every copy is instantiated.
		AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(UICharacterRankItem.AssetName, "System");
	}
	void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
	{
	}
	#endregion

	/// <summary>
	/// Wired to the top header's back action in Create.
	/// </summary>
	void OnClickBackHandler()
	{
		WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
	}
}
