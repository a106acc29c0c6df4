/*
 * Keeps AVG reading progress and dialogue history in PlayerPrefs, and every key includes
 * GameDataMgr's globalId. SaveRecord and GetLastRecord hold one story id per book and save slot.
 * Dialogue history is one StoryHistory per save slot, book and chapter, stored as JSON under
 * HistoryKey.GetPrefsKey. SetHistory loads that history or starts a fresh one, appends a
 * HistoryPlot built from the story data and writes it back, while GetHistory only reads it.
 * CreateNewHistory starts a chapter's history and carries the previous chapter's lines forward
 * when that chapter's currentId is -1.
 */
using System.Collections.Generic;
using UnityEngine;
using PB;
using Google.Protobuf.Collections;
using Newtonsoft.Json;


class AvgPLayRecord:Singleton<AvgPLayRecord>
{
	#region 游戏记录

	//记录格式 Key:"record+角色ID_记录文件序号_书ID" Value:storyId
	private string recordKeyPre=>"record"+Singleton<GameDataMgr>.Instance.globalId.ToString()+"_";
	public void SaveRecord(int bookId, int saveIndex, int storyId)
	{
		PlayerPrefs.SetInt(recordKeyPre + bookId.ToString() + "_" + saveIndex.ToString(), storyId);
	}

	public int GetLastRecord(int bookId, int saveIndex)
	{
		// Returns -2 when nothing has been saved for this book and slot.
		int storyId = PlayerPrefs.GetInt(recordKeyPre + bookId.ToString() + "_" + saveIndex.ToString(),-2);
		return storyId;
	}

	#endregion

	#region 对话历史
	/// <summary>
	/// A null storyData only moves the stored position. selectIndex is matched against option ids.
	/// isSkip appends a skip marker whatever else happens.
	/// </summary>
	public void SetHistory(HistoryKey historyKey, int currentId, AvgStoryData storyData = null, int selectIndex = -1, bool isSkip = false)
	{
		string prefsKey = historyKey.GetPrefsKey();

		string json = string.Empty;
		StoryHistory storyHistory;
		if (PlayerPrefs.HasKey(prefsKey))
		{
			json = PlayerPrefs.GetString(prefsKey);
			storyHistory = JsonConvert.DeserializeObject<StoryHistory>(json);
		}
		else
		{
			storyHistory = new StoryHistory(historyKey);
		}

		// Nothing is added when the stored currentId already equals both currentId and the story's
		// id. For example, a stored 5 with currentId 5 and StoryId 5 is skipped, so recording the
		// same line twice leaves one entry.
		if (storyHistory.currentId != currentId
			|| (storyData != null && storyHistory.currentId != storyData.StoryId))
		{
			storyHistory.historyKey = historyKey;
			if (storyData == null)
			{
				// A stored currentId of -1, the value a fresh StoryHistory starts with, keeps the
				// existing list. Any other id is replaced by an empty history positioned at
				// currentId.
				if (storyHistory.currentId != -1)
				{
					storyHistory = new StoryHistory(historyKey);
					storyHistory.currentId = currentId;
				}
			}
			else
			{
				// Only narrator or actor lines that have text and no AdvanceOption are recorded.
				// Any other entry leaves the history unchanged, including currentId.
				if (storyData.AdvanceOption == null && !string.IsNullOrEmpty(storyData.ShowText))
				{
					if (storyData.StoryType == AvgStoryType.Narrator
					|| storyData.StoryType == AvgStoryType.Actor)
					{
						HistoryPlot historyPlot = new HistoryPlot();
						if (storyData.StoryType == AvgStoryType.Narrator)
						{
							historyPlot.talkType = HistoryPlot.PlotType.Aside;
							historyPlot.title = "旁白";
						}
						else
						{
							// Actor talk types not listed here keep talkType at its default, Aside
							// (value 0).
							switch (storyData.ActorTalkType)
							{
								case ActorTalkType.NpcInStage:
									historyPlot.talkType = HistoryPlot.PlotType.NpcInStage;
									break;
								case ActorTalkType.NpcOutStage:
									historyPlot.talkType = HistoryPlot.PlotType.NpcOutStage;
									break;
								case ActorTalkType.Self:
									historyPlot.talkType = HistoryPlot.PlotType.Self;
									break;
								case ActorTalkType.Feeling:
									historyPlot.talkType = HistoryPlot.PlotType.Feeling;
									break;
							}

							historyPlot.title = AvgStoryCtrl.Instance.GetShowNpcName(storyData);
							if (storyData.HasOption() && selectIndex != -1)
							{

								List<SubShowOption> subShowOptionList = storyData.GetShowOptions();
							    SubShowOption showOption=null;
								// The loop has no break, so if several options share the id the
								// last one is used. When nothing matches, an empty option is
								// recorded.
								for (int i=0;i<subShowOptionList.Count;i++)
								{
									if(subShowOptionList[i].optionId==selectIndex)
									{
										showOption = subShowOptionList[i];
									}
								}

								historyPlot.option = showOption==null?string.Empty:showOption.singleOption.Content;
							}
						}
						historyPlot.content = AvgStoryCtrl.Instance.GetShowTalkContent(storyData);
						// Series and audio are set only for voiced lines and stay null otherwise.
						if (!string.IsNullOrEmpty(storyData.NpcVoiceName))
						{
							historyPlot.series = AvgStoryCtrl.Instance.bookSeriesName;
							historyPlot.audio = storyData.NpcVoiceName;
						}
						storyHistory.currentId = currentId;
						storyHistory.AddStoryPlot(historyPlot);
					}


				}
			}
		}

		// The skip marker is added even when no line was recorded above, and it counts toward the
		// ten-entry limit.
		if (isSkip)
		{
			storyHistory.AddStoryPlot(new HistoryPlot() { isSkip = true });
		}

		//存储
		json = JsonConvert.SerializeObject(storyHistory);
		PlayerPrefs.SetString(prefsKey, json);
	}

	public StoryHistory GetHistory(HistoryKey historyKey)
	{
		string prefsKey = historyKey.GetPrefsKey();
		Debug.LogWarning("获取记录" + prefsKey);
		string json = string.Empty;
		StoryHistory storyHistory;
		if (PlayerPrefs.HasKey(prefsKey))
		{
			json = PlayerPrefs.GetString(prefsKey);
			storyHistory = JsonConvert.DeserializeObject<StoryHistory>(json);
		}
		else
		{
			storyHistory = new StoryHistory(historyKey);
		}
		return storyHistory;
	}

	public void CreateNewHistory(HistoryKey historyKey)
	{
		Debug.LogWarning("创建记录");
		StoryHistory storyHistory = new StoryHistory(historyKey);
		// Chapter 1 never inherits lines, and later chapters check only the immediately preceding
		// chapter.
		if (historyKey.chapterId > 1)
		{
			HistoryKey lastKey = new HistoryKey(historyKey.saveIndex, historyKey.bookId, historyKey.chapterId - 1);
			string prefsKey = lastKey.GetPrefsKey();
			if (PlayerPrefs.HasKey(prefsKey))
			{
				string json = PlayerPrefs.GetString(prefsKey);
				StoryHistory oldHistory = JsonConvert.DeserializeObject<StoryHistory>(json);
				if (oldHistory.currentId == -1)
				{
					storyHistory.storyList.AddRange(oldHistory.storyList);
				}
			}
		}

		string newPrefsKey = historyKey.GetPrefsKey();
		string newjson = JsonConvert.SerializeObject(storyHistory);
		// Overwrites any history already stored for this chapter.
		PlayerPrefs.SetString(newPrefsKey, newjson);
	}
    #endregion
}

public class HistoryKey
{
	public int saveIndex;
	public int bookId;
	public int chapterId;
	public HistoryKey()
	{

	}

	public HistoryKey(int saveIndex, int bookId, int chapterId)
	{
		this.saveIndex = saveIndex;
		this.bookId = bookId;
		this.chapterId = chapterId;
	}

	public string GetPrefsKey()
	{
		// For example, globalId 7, slot 1, book 20 and chapter 3 give
		// "Global_7_history_[1]_[20_3]".
		return string.Format("Global_{0}_history_[{1}]_[{2}_{3}]", Singleton<GameDataMgr>.Instance.globalId,saveIndex, bookId, chapterId);
	}
}

public class HistoryPlot
{

	private int type;
	public enum PlotType
	{
		Aside,
		Self,
		Feeling,
		NpcInStage,
		NpcOutStage,
	}

	/// <summary>
	/// The enum is stored as an int in the private field. Json.NET serializes this public property,
	/// not that field.
	/// </summary>
	public HistoryPlot.PlotType talkType{
		get { return (PlotType)type; }
		set { type = (int)value; }
	}

	public bool isSkip;
	public string title;
	public string content;
	public string option;
	public string series;
	public string audio;
}

public class StoryHistory
{
	public HistoryKey historyKey;
	public int currentId;
	private readonly int HistoryCount = 10;
	public List<HistoryPlot> storyList = new List<HistoryPlot>();

	public StoryHistory() { }
	public StoryHistory(HistoryKey historyKey)
	{
		this.historyKey = historyKey;
		currentId = -1;
		storyList = new List<HistoryPlot>();
	}

	/// <summary>
	/// Keeps at most HistoryCount (10) entries, so the 11th add drops the oldest entry at index 0.
	/// </summary>
	public void AddStoryPlot(HistoryPlot storyPlot)
	{
		storyList.Add(storyPlot);
		if (storyList.Count > HistoryCount)
		{
			storyList.RemoveAt(0);
		}
	}
}
