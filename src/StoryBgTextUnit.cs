/*
 * Shows story background narration as a stack of text rows, played in and out by coroutines when
 * the story system calls the translate interface. Entering stores the story data, sizes the root
 * and places one row object per data row, resets the root's alpha and vertical offset, then runs
 * the chosen in-style and fires event 50004. Leaving runs the chosen out-style, clears the rows'
 * text and fires event 50003. Each row object is instantiated from the template only when the
 * cache has none for that index, and is then reused on later entries.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PB;
using DG.Tweening;

public class StoryBgTextUnit : AvgModuleBase, IStoryUnitTranslate
{
	public RectTransform bgRootTextRt;
	public RectTransform singleRowTemplate;

	private AvgStoryData curStoryData;
	private CanvasGroup rootGroup;

	// 每行对象
	private List<BgTextRowItem> rowItemList = new List<BgTextRowItem>();
	/// <summary>
	/// Pool indexed by row position. It only grows, so row i reuses the same object on every entry,
	/// and a longer text adds only the missing rows.
	/// </summary>
	private List<BgTextRowItem> rowItemCatchList = new List<BgTextRowItem>();

	// ---------- 生命周期 ----------

	void Awake()
	{
		// Both the together fade and InitRowsRoot rely on this CanvasGroup, so bgRootTextRt must
		// carry one.
		rootGroup = bgRootTextRt.GetComponent<CanvasGroup>();
	}

	// ---------- 生命周期 ----------

	// ---------- 交互接口 ----------

	void IStoryUnitTranslate.InAnim(AvgStoryData data)
	{
		HanleInAni(data);
	}

	void IStoryUnitTranslate.OutAnim(AvgStoryData data)
	{
		StartCoroutine(OutAniCo());
	}

	void IStoryUnitTranslate.SubInAnim(AvgStoryData data)
	{
		HanleInAni(data);
	}

	void IStoryUnitTranslate.SubOutAnim(AvgStoryData data)
	{
		StartCoroutine(OutAniCo());
	}

	// ---------- 交互接口 ----------

	//  ------ 逻辑 ------

	void HanleInAni(AvgStoryData data)
	{
		curStoryData = data;

		AvgBgText param = data.AvgBgText;

		// Passed to each row so it can prepare for typewriter output before any text is assigned.
		bool isTypeWriter = param.InStyle == BgTextInStyle.InTypeWriter;

		// init rows
		InitRowItems(param.RowList.Count, param.RowSpace, param.AlignStyle, isTypeWriter);

		// 单独处理root状态，与文字分隔开（之后可能会有root上动画，这样不会与文字耦合）
		InitRowsRoot(param.OffSetY);

		// 播放文字动效
		StartCoroutine(InAniCo());
	}

	IEnumerator InAniCo()
	{
		yield return null;

		switch (curStoryData.AvgBgText.InStyle)
		{
			case BgTextInStyle.Together:
				yield return StartCoroutine(TogetherInCo());
				break;

			case BgTextInStyle.InRowStep:
				yield return StartCoroutine(RowStepInCo());
				break;

			case BgTextInStyle.InTypeWriter:
				yield return StartCoroutine(TypeWriterInCo());
				break;
        }

		// Raised only after the chosen in-effect finishes. An InStyle matching no case raises it
		// one frame after entry, with no text assigned.
		GameEventMgr.Instance.FireEvent(50004);
    }

	IEnumerator TogetherInCo()
	{
		int count = rowItemList.Count;
		for (int i = 0; i < count; i++)
		{
			rowItemList[i].SetText(curStoryData.AvgBgText.RowList[i].Text);
		}

		// 一起淡入
		rootGroup.alpha = 0;
		// InitRowsRoot set alpha to 1 just before, so this reset to 0 is what makes the together
		// fade visible.
		rootGroup.DOFade(1f, 0.5f);
		yield return new WaitForSeconds(0.5f);
	}

	IEnumerator RowStepInCo()
	{
		for (int i = 0; i < rowItemList.Count; ++i)
		{
			BgSingleRowText subRow = curStoryData.AvgBgText.RowList[i];
			rowItemList[i].SetText(subRow.Text);
			rowItemList[i].FadeIn(0.3f);

			// ShowNextDelay is read as milliseconds. With 500, the next row starts 0.3 + 0.5 = 0.8
			// s after this one begins fading in.
			yield return new WaitForSeconds(0.3f + subRow.ShowNextDelay / 1000f);
		}
	}

	IEnumerator TypeWriterInCo()
	{
		for (int i = 0; i < rowItemList.Count; ++i)
		{
			BgSingleRowText subRow = curStoryData.AvgBgText.RowList[i];
			// SetText's return value is used as the time the row takes to type out, so each row
			// begins only after the previous one finishes.
			float duration = rowItemList[i].SetText(subRow.Text);
			yield return new WaitForSeconds(duration);
		}
    }

	IEnumerator OutAniCo()
	{
		yield return null;

		switch (curStoryData.AvgBgText.OutStyle)
		{
			case BgTextOutStyle.Together:
				yield return StartCoroutine(TogetherOutCo());
				break;

			case BgTextOutStyle.OutRowStepTop2Bottom:
				yield return StartCoroutine(RowStepOutCo(true));
				break;

			case BgTextOutStyle.OutRowStepBottom2Top:
				yield return StartCoroutine(RowStepOutCo(false));
				break;
		}

		// Runs after every out style, and right away when OutStyle matches no case, so text is
		// cleared before 50003 fires.
		ClearRowItems();
		GameEventMgr.Instance.FireEvent(50003);
    }

	IEnumerator TogetherOutCo()
	{
		rootGroup = bgRootTextRt.GetComponent<CanvasGroup>();
		rootGroup.DOFade(0f, 0.5f);
		yield return new WaitForSeconds(0.5f);
    }

	IEnumerator RowStepOutCo(bool isTop2Bottom)
	{
		int rowIndex = 0;
		if (!isTop2Bottom) 
		{
			// With no rows this is -1, so the loop below is skipped.
			rowIndex = rowItemList.Count - 1;
		}

		while (rowIndex < rowItemList.Count && rowIndex >= 0)
		{
			BgSingleRowText subRow = curStoryData.AvgBgText.RowList[rowIndex];

			rowItemList[rowIndex].FadeOut(0.3f);

			if (isTop2Bottom) rowIndex++;
			else rowIndex--;

			// Uses the delay of the row just faded, including after the last row, so the coroutine
			// ends one full delay after the final fade starts.
			yield return new WaitForSeconds(0.3f + subRow.ShowNextDelay / 1000f);
		}
	}

	// ---------- 初始化 ---------- 

	// 初始化行文字根节点
	void InitRowItems(int rowCount, int rowSpace, BgTextAlignStyle alignStyle, bool isTypeWriter)
	{
		// 整体高度
		float singleRowHeight = singleRowTemplate.sizeDelta.y;
		// For 40-unit rows, 3 rows and spacing 10: 40*3 + 2*10 = 140.
		float allRowHeight = (singleRowHeight * rowCount) + ((rowCount - 1) * rowSpace);

		// 设置旁白根节点高度
		Vector2 bgRootSize = bgRootTextRt.sizeDelta;
		bgRootSize.y = allRowHeight;
		bgRootTextRt.sizeDelta = bgRootSize;

		// 清空之前
		ClearRowItems();

		// 初始化文字行节点
		for (int i = 0; i < rowCount; ++i)
		{
			BgTextRowItem rowItem = GetRowItem(i);
			rowItem.InitWith(alignStyle, isTypeWriter);
			rowItemList.Add(rowItem);

			// 设置位置
			RectTransform rt = rowItem.transform as RectTransform;
			// Rows stack downward from the root's top. With the numbers above they sit at y 0, -50
			// and -100.
			rt.anchoredPosition = new Vector2(0, -i * (singleRowHeight + rowSpace));
        }
    }

	void InitRowsRoot(int offsetY)
	{
		rootGroup.alpha = 1;
		bgRootTextRt.anchoredPosition = new Vector2(0, offsetY);
	}

	// ---------- 初始化 ---------- 

	//  ------ 逻辑 ------

	void ClearRowItems()
	{
		for (int i = 0; i < rowItemList.Count; ++i)
		{
			rowItemList[i].ClearText();
		}

		// Only the active list is emptied. The objects stay in the cache for GetRowItem.
		rowItemList.Clear();
	}

	BgTextRowItem GetRowItem(int index)
	{
		if (index < rowItemCatchList.Count)
			return rowItemCatchList[index];
        else
        {
			var go = Object.Instantiate(singleRowTemplate);
			// Parenting with worldPositionStays false keeps the template's local layout under the
			// root. Scale is then forced to one.
			go.transform.SetParent(bgRootTextRt, false);
			go.transform.localScale = Vector3.one;

			var item = go.GetComponent<BgTextRowItem>();
			rowItemCatchList.Add(item);
			return item;
        }
    }
}
