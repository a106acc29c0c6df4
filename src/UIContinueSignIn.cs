/*
 * Drives a seven-day continuous sign-in panel from server data. Init copies the day entries and
 * sorts them by Index. InitItems then marks each child item as signed or not from SignInIndex and
 * IsSignIn, and InitUI sets the button states, the reward count and the day texts. Pressing
 * sign-in sends a request for the current index. On reply, the cached data is marked signed, and
 * ShowSignResult reruns both refreshes, plays staged animations (with a particle effect on the
 * last day) and opens the reward window. The description and special-reward buttons open windows
 * built from localized text and the extra awards.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

public class UIContinueSignIn : MonoBehaviour {
	public const string AssetName = "UIContinueSignIn";

	public Transform m_itemRoot;
	[Space(10)]
	public Button m_btnSpecicalReward;
	public Sprite m_spHasGot;
	public Sprite m_spNotGot;
	public GameObject m_effSpecialReward;
	[Space(10)]
	public Text m_txtSignCnt;
	public Text m_txtLeftDay;
	public Text m_txtRewardCnt;
	
	public GameObject m_signTip;
	public GameObject m_effSignTip;

	public GameObject m_hasGot;
	public Button m_btnSignIn;
	public Button m_btnDesc;

	private List<PB.ContSignInStruct> m_listSignIn = new List<PB.ContSignInStruct>();
	private PB.ContSignInList m_signListData;
	/// <summary>
	/// Total days in the cycle; InitUI subtracts the days already used from this value.
	/// </summary>
	private const int TotalSignCnt = 7;

	void Start () {
		m_btnSignIn.onClick.AddListener(OnBtnSign);
		m_btnDesc.onClick.AddListener(OnBtnDesc);
		m_btnSpecicalReward.onClick.AddListener(OnBtnSpecialReward);
	}

	public void Init(PB.ContSignInList ret) {
		m_signListData = ret;
		m_listSignIn.Clear();
		// Copies into a local list so that sorting does not reorder the server's repeated field.
		for (int i = 0; i < m_signListData.SignIinList.Count; i++) {
			m_listSignIn.Add(m_signListData.SignIinList[i]);
		}
		
		// Sorts ascending by Index, so list position i is day i for InitItems and for InitUI's
		// reward lookup.
		m_listSignIn.Sort((a, b) => {
			return a.Index - b.Index;
		});
		
		InitItems();
		InitUI();
	}

	private void InitItems() {
		// There is one child per day. Each child must carry a ContinueSignInItem, and m_listSignIn
		// must have at least as many entries as there are children.
		for (int i = 0; i < m_itemRoot.childCount; i++) {
			Transform child = m_itemRoot.GetChild(i);
			ContinueSignInItem item = child.GetComponent<ContinueSignInItem>();
			bool signed = true;
			// Days before SignInIndex count as signed, later days as unsigned, and the current day
			// follows IsSignIn. For example, SignInIndex 2 with IsSignIn false gives signed,
			// signed, unsigned, unsigned, and so on.
			if (i > m_signListData.SignInIndex) {
				signed = false;
			} else if(i == m_signListData.SignInIndex) {
				signed = m_signListData.IsSignIn;
			}
			else {
				signed = true;
			}
			item.Init(m_listSignIn[i], signed);
		}
	}

	private void InitUI() {
		m_btnSignIn.gameObject.SetActive(true);
		// Before today's sign-in, the button is clickable and the tip shows; afterwards, the
		// has-got mark and the left-day text show instead.
		m_btnSignIn.interactable = !m_signListData.IsSignIn;
		m_signTip.SetActive(!m_signListData.IsSignIn);
		m_hasGot.SetActive(m_signListData.IsSignIn);
		m_txtLeftDay.gameObject.SetActive(m_signListData.IsSignIn);

		// Shows the number of award entries for the current day, prefixed with an asterisk.
		m_txtRewardCnt.text = "*" + m_listSignIn[m_signListData.SignInIndex].Award.Count;

		string tempSignCntStr = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_01");
		m_txtSignCnt.text = string.Format(tempSignCntStr, m_signListData.SignInCount);

		string tempLeftDaysStr = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_02");
		// Worked example: SignInIndex 3 and signed today gives leftDays 4 and lastDays 3.
		// SignInIndex 6 and signed gives lastDays 0, which selects the separate operateAct_05
		// text.
		int leftDays = m_signListData.SignInIndex;
		if (m_signListData.IsSignIn) {
			leftDays++;
		}
		int lastDays = TotalSignCnt - leftDays;
		if (lastDays == 0) {
			m_txtLeftDay.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_05");
		}
		else {
			m_txtLeftDay.text = string.Format(tempLeftDaysStr, lastDays);
		}

		// Index 6 is the last of the seven days, so signing it shows the special reward as claimed
		// and disables its button.
		if (m_signListData.IsSignIn && m_signListData.SignInIndex == 6) {
			m_btnSpecicalReward.image.sprite = m_spHasGot;
			m_btnSpecicalReward.interactable = false;
		}
		else {
			m_btnSpecicalReward.image.sprite = m_spNotGot;
			m_btnSpecicalReward.interactable = true;
		}
		// Resizes the button image to the sprite that was just set.
		m_btnSpecicalReward.image.SetNativeSize();
	}

	private void OnBtnSign() {
		// Does nothing once today is signed; otherwise the request carries the current day index.
		if (!m_signListData.IsSignIn) {
			Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestContinueSignIn(m_signListData.SignInIndex, 
				OnSignInFinish);
		}
	}

	private void OnSignInFinish(PB.ContSignInRet ret) {
		// Updates the cached data from the reply instead of refetching, so the refreshes in
		// ShowSignResult see the signed state.
		m_signListData.IsSignIn = true;
		m_signListData.SignInCount = ret.SignInCount;

		Singleton<GameDataMgr>.Instance.needContinueSignIn = false;

		// Started by name, which passes the reply as the coroutine's single argument.
		StartCoroutine("ShowSignResult", ret);
	}

	private System.Collections.IEnumerator ShowSignResult(PB.ContSignInRet ret) {
		InitItems();
		InitUI();
		// InitUI has just hidden the tip and shown the has-got mark. These lines reverse that, so
		// the tip animation plays first and the mark appears 0.6 seconds later.
		m_signTip.gameObject.SetActive(true);
		m_signTip.GetComponent<Animator>().enabled = true;
		m_effSignTip.SetActive(false);
		m_hasGot.gameObject.SetActive(false);
		yield return new WaitForSeconds(0.6f);
		m_hasGot.gameObject.SetActive(true);
		m_hasGot.GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.6f);

		// On the last day, an extra 2-second particle effect plays before the rewards open, and
		// the reward window's close action hides it.
		if (m_signListData.SignInIndex == 6) {
			m_effSpecialReward.SetActive(true);
			m_effSpecialReward.GetComponentInChildren<ParticleSystem>().Play();
			yield return new WaitForSeconds(2f);
		}

		UIGetRewards.OpenWith(ret.Award, AssetName, "恭喜获得", () => {
			m_effSpecialReward.SetActive(false);
		}, string.Empty, true);
		// Refreshes the item and currency totals from the coin list in the reply.
		Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinList);
	}

	private void OnBtnDesc() {
		string title = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_03");
		string desc = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_04");
		UIDescription.OpenWith(title, desc, AssetName);
	}

	private void OnBtnSpecialReward() {
		// Keeps the first extra award for each template id and drops later duplicates. Each kept
		// item's Count is set to 1 on the cached server data itself, so the preview shows one of
		// each.
		Dictionary<int, PB.ItemInstance> tempDic = new Dictionary<int, PB.ItemInstance>();
		for (int i = 0; i < m_signListData.ExtraAward.Count; i++) {
			if (!tempDic.ContainsKey(m_signListData.ExtraAward[i].Template.Id)) {
				m_signListData.ExtraAward[i].Count = 1;
				tempDic.Add(m_signListData.ExtraAward[i].Template.Id, m_signListData.ExtraAward[i]);
			}
		}

		RepeatedField<PB.ItemInstance> reward = new RepeatedField<PB.ItemInstance>();
		foreach (PB.ItemInstance item in tempDic.Values) {
			reward.Add(item);
		}
		string desc = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("operateAct_06");
		UIGetRewards.OpenWith(reward, AssetName, "奖励预览", null, desc, false);
	}
}
