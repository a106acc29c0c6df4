/*
 * Presents an action choice between NPCs or props. InAnim resets state from the story data with
 * CheckAndResetData, picks the child ActionSelectStyle whose styleType matches the option count,
 * and then runs a staged intro: background fade, title bar expansion and staggered item scaling.
 * Item callbacks store the chosen node and index and show the select button with its cost or
 * purchased mark. The button sends the chosen index to the server and, on a result, queues an
 * OptionSelect event toward the next story. OutAnim fades everything out and fires the
 * out-complete event.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using PB;
using story.play;
using UnityEngine;
using UnityEngine.UI;

public class StoryActionSelectUnit : AvgModuleBase, IStoryUnitTranslate
{
	public Text titleText;
	public RectTransform titleBg; // 行动选择条
	public Text myDiamondText; //我的钻石数文本框
	public Button selectButton; //选择行动按钮
	public GameObject hasBuyEffect; //已购买选项特效

	private List<ActionSelectStyle> styles; // 行动选择样式

	private PB.AvgStoryData curStoryData; // 当前的剧情数据
	private Animator curAnimator;
	private ActionSelectStyle.StyleType curStyleType;
	private ActionSelectStyle curStyle;

	private PB.ActionNpcNode curSelectNpcNode; // 被点击的授课npc object
	private PB.ActionPropNode curSelectPropNode; // 被点击的道具 object

	private CanvasGroup canvasGroup;
	/// <summary>
	/// This index is sent with the request; it is reset to 1 for each new choice, and the button
	/// click is ignored while it is -1.
	/// </summary>
	private int curSelIndex = 1;
	
	void Start()
	{
		InitActionStyles();
		selectButton.onClick.AddListener(OnSelectButtonClick);
	}

	public override void InitModule()
	{
		gameObject.SetActive(false);
		titleText.text = string.Empty;
	}

	/// <summary>
	/// Collects every ActionSelectStyle under this object, inactive ones included, and hides them;
	/// the Count check keeps repeated calls from adding duplicates.
	/// </summary>
	private void InitActionStyles()
	{
		if (null == styles) styles = new List<ActionSelectStyle>();

		if (styles.Count == 0)
		{
			ActionSelectStyle[] childStyles = GetComponentsInChildren<ActionSelectStyle>(true);
			for (int i = 0; i < childStyles.Length; i++)
			{
				styles.Add(childStyles[i]);
				childStyles[i].gameObject.SetActive(false);
			}
		}
	}

	#region 出场动画

	public void OutAnim(AvgStoryData data)
	{
		if (canvasGroup == null) canvasGroup = GetComponent<CanvasGroup>();
		StartCoroutine(OutAnimationCo());
	}

	public void InAnim(AvgStoryData data)
	{
		if (canvasGroup == null) canvasGroup = GetComponent<CanvasGroup>();
		gameObject.gameObject.SetActive(true);
		StartCoroutine(InAnimationCo(data));
	}

	/// <summary>
	/// 渐显背景，然后展开标题条(0.6f)，再依次放大各选项(0.4f)
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	private IEnumerator InAnimationCo(PB.AvgStoryData data)
	{
		bool isChoiceData = CheckAndResetData(data);
		if (isChoiceData == false)
		{
			Debug.LogError("CheckAndResetData Error!");
		}

		// The fade lasts 1/EffectRate seconds but only half of that is awaited, so the title bar
		// starts expanding while the background is still fading in; with EffectRate 2 the fade
		// takes 0.5 s and the title starts after 0.25 s.
		canvasGroup.DOFade(1, 1.0f/GameDataMgr.Instance.EffectRate);
		yield return new WaitForSeconds(0.5f / GameDataMgr.Instance.EffectRate);

		yield return RefreshTitleBgUi();
		yield return RefreshCurSelectStyle();
		
		// Runs after the items are shown; with a single option the button appears without a tap.
		RefreshDefaultSelectButton();
		GameEventMgr.Instance.FireEvent((int) GameEventList.StoryActionLayoutAnimInComplete);
	}

	/// <summary>
	/// 渐隐整个行动选择
	/// </summary>
	/// <returns></returns>
	private IEnumerator OutAnimationCo()
	{
		// The wait equals the fade length, so the style is cleared and the object hidden only once
		// it is fully transparent.
		canvasGroup.DOFade(0, 1.0f / GameDataMgr.Instance.EffectRate);
		yield return new WaitForSeconds(1.0f / GameDataMgr.Instance.EffectRate);
		curStyle.ClearData();
		gameObject.SetActive(false);
		GameEventMgr.Instance.FireEvent((int) GameEventList.StoryActionLayoutAnimOutComplete);
	}

	public void SubOutAnim(PB.AvgStoryData data)
	{
	}

	public void SubInAnim(PB.AvgStoryData data)
	{
	}

	#endregion

	/// <summary>
	/// 检查AvgStoryData和选项及其剌激因数据
	/// </summary>
	/// <param name="storyData"></param>
	/// <returns></returns>
	public bool CheckAndResetData(PB.AvgStoryData storyData)
	{
		curStoryData = storyData;

		curSelectNpcNode = null;
		curSelectPropNode = null;
		curStyle = null;
		curSelIndex = 1;

		if (curStoryData.ActionSelectData == null)
		{
			Debug.LogError("行动选择Error， curStoryData.actionSelectData is Null！");
			return false;
		}

		if (null == styles) InitActionStyles();

		if (curStoryData.ActionSelectData.Type == ActionSelectType.NpcSelect)
		{
			// The style type is the option count cast to the enum, so three NPCs select the style
			// whose styleType value is 3.
			curStyleType = (ActionSelectStyle.StyleType) (curStoryData.ActionSelectData.NpcList.Count);
		}
		else if (curStoryData.ActionSelectData.Type == ActionSelectType.PropSelect)
		{
			curStyleType = (ActionSelectStyle.StyleType) (curStoryData.ActionSelectData.PropList.Count);
		}

		// Every style is hidden here, and the matching one is activated later in
		// RefreshCurSelectStyle; if several match, the last one wins.
		for (int i = 0; i < styles.Count; i++)
		{
			ActionSelectStyle style = styles[i];
			style.gameObject.SetActive(false);
			if (style.styleType == curStyleType)
			{
				curStyle = style;
			}
		}

		// All per-choice widgets are hidden so the intro can reveal them in order.
		titleText.text = string.Empty;
		titleBg.gameObject.SetActive(false);
		selectButton.gameObject.SetActive(false);
		myDiamondText.gameObject.SetActive(false);
		hasBuyEffect.SetActive(false);
		if (null == curStyle)
		{
			Debug.LogError("找不到ActionSelect样式!");
		}
		else
		{
			curAnimator = curStyle.animator;
		}

		return true;
	}

	private IEnumerator RefreshCurSelectStyle()
	{
		curStyle.gameObject.SetActive(true);
		if (curStoryData.ActionSelectData.Type == ActionSelectType.NpcSelect)
		{
			curStyle.RefreshWithNpcList(curStoryData.ActionSelectData.NpcList.Repeated2List(), OnNpcNodeSelected);
		}
		else if (curStoryData.ActionSelectData.Type == ActionSelectType.PropSelect)
		{
			curStyle.RefrshWithPropList(curStoryData.ActionSelectData.PropList.Repeated2List(), OnPropNodeSelected);
		}

		//播放子物体渐显的动画
		for (int i = 0; i < curStyle.itemsRtParent.Length; i++)
		{
			RectTransform subUiItem = curStyle.itemsRtParent[i];
			subUiItem.transform.localScale = Vector3.one * 0.5f;
			subUiItem.transform.DOScale(1, 0.4f/GameDataMgr.Instance.EffectRate);
			yield return new WaitForSeconds(0.2f / GameDataMgr.Instance.EffectRate);
		}

		yield return new WaitForSeconds(0.4f / GameDataMgr.Instance.EffectRate);
	}

	private IEnumerator RefreshTitleBgUi()
	{
		titleBg.gameObject.SetActive(true);
		// The size set on the object is kept as the target: the bar is collapsed to 40 high and
		// tweened back to it, and the title text is filled in only after the expansion wait.
		Vector2 targetSizeDelta = titleBg.sizeDelta;
		float srcHeight = 40;
		titleBg.sizeDelta = new Vector2(targetSizeDelta.x, srcHeight);
		titleBg.DOSizeDelta(targetSizeDelta, 0.6f / GameDataMgr.Instance.EffectRate);
		yield return new WaitForSeconds(0.6f / GameDataMgr.Instance.EffectRate);
		titleText.text = curStoryData.ActionSelectData.Title;
	}

	private void RefreshDefaultSelectButton()
	{
		if (curStoryData.ActionSelectData.Type == ActionSelectType.NpcSelect)
		{
			List<PB.ActionNpcNode> npcList = curStoryData.ActionSelectData.NpcList.Repeated2List();
			// Only a single-option choice gets a default button, which uses curSelIndex at its
			// reset value 1; with more options the button waits for a tap.
			if (npcList.Count == 1)
			{
				PB.ActionNpcNode npcNode = npcList[0];
				ShowSelectAction(npcNode.SelectContent, npcNode.CostDiamond);
			}
		}
		else if (curStoryData.ActionSelectData.Type == ActionSelectType.PropSelect)
		{
			List<PB.ActionPropNode> list = curStoryData.ActionSelectData.PropList.Repeated2List();
			if (list.Count == 1)
			{
				PB.ActionPropNode node = list[0];
				ShowSelectAction(node.SelectContent, node.CostDiamond);
			}
		}
	}

	private void ShowSelectAction(string buttonText, int costDiamond)
	{
		selectButton.gameObject.SetActive(true);

		// A purchased option shows the bought effect and no price; otherwise the price shows only
		// when it is above zero.
		if (AvgStoryCtrl.Instance.IsOptionPurchased(curStoryData.StoryId, curSelIndex))
		{
			hasBuyEffect.SetActive(true);
			myDiamondText.gameObject.SetActive(false);
		}
		else
		{
			hasBuyEffect.SetActive(false);
			myDiamondText.gameObject.SetActive(costDiamond > 0);
			if (costDiamond > 0)
			{
				myDiamondText.text = costDiamond.ToString();
			}
		}	

		UIUtil.SetButtonTitle(selectButton.transform, buttonText);
	}

	private void OnNpcNodeSelected(PB.ActionNpcNode npcNode, int index)
	{
		// Tapping the node that is already selected does nothing.
		if (npcNode != curSelectNpcNode)
		{
			curSelIndex = index;
			curSelectNpcNode = npcNode;
			ShowSelectAction(npcNode.SelectContent, npcNode.CostDiamond);
		}
	}

	private void OnPropNodeSelected(PB.ActionPropNode propNode, int index)
	{
		if (propNode != curSelectPropNode)
		{
			curSelIndex = index;
			curSelectPropNode = propNode;
			ShowSelectAction(propNode.SelectContent, propNode.CostDiamond);
		}
	}

	private void OnSelectButtonClick()
	{
		if (curSelIndex == -1)
			return;

		PB.AvgPlayBusiness business = new PB.AvgPlayBusiness()
		{
			StoryId = curStoryData.StoryId,
			InputContent = string.Empty,
			SelectIndex = curSelIndex,
			IsCountdownTimeOut = false,
			UseFriendUnlock = false,
		};

		// The callback acts only on a non-null result, queuing an OptionSelect event that carries
		// the current and next story ids.
		Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curStoryData,business, (result) =>
		{
			if (null != result)
			{
				PlayEvent evt = Singleton<StoryEventMgr>.Instance.GetEvent();
				evt.curStoryId = curStoryData.StoryId;
				evt.nextStoryId = result.StoryPlay.NextStoryId;
				evt.mType = PlayEventType.OptionSelect;
				Singleton<StoryEventMgr>.Instance.AddEvent(evt);
			}
		});
	}
}
