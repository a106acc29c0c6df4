/*
 * Turns a user-made book of scenes, each holding fragments, into a dictionary of story data keyed
 * by StoryId and chained in reading order. LoadBook walks scenes and fragments backwards, so each
 * fragment's DefaultNextStory can point at the fragment visited just before it, which is the one
 * that follows it in the book. The final fragment gets -1, and the earliest becomes
 * firstFragmentId. CreatAvgStoryData copies each fragment's fields and wraps its text in color and
 * shake tags.
 */
using UnityEngine;
using System.Collections.Generic;

public class UgcParse
{

	// 打开一本书，构造游戏开始数据
	public static bool LoadBook(UgcBookNode ugcBook, out Dictionary<int, PB.AvgStoryData> listStory, out int firstFragmentId)
	{
		firstFragmentId = -1;
		listStory = new Dictionary<int, PB.AvgStoryData>();
		// A null book returns false with an empty dictionary and -1; a book with no fragments
		// returns true but still -1.
		if (ugcBook == null) {
			return false;
		}


		int sceneCount = ugcBook.sceneList.Count;


		PlotFragmentNode lastFragment = null;
		// Trace: scene A holds fragments 1 and 2, scene B holds 3. The visit order is 3 (next -1),
		// 2 (next 3), 1 (next 2), and firstFragmentId is 1. Chaining crosses scene boundaries,
		// while each fragment keeps its own scene's bgId.
		for (int i = sceneCount - 1; i >= 0; i--)
		{
			UgcBookScene ugcScene = ugcBook.sceneList[i];
			int bgId = ugcScene.bgId;
			int fragmentCount = ugcScene.fragmentList.Count;

			for (int j = fragmentCount - 1; j >= 0; j--)
			{
				PlotFragmentNode fragment = ugcScene.fragmentList[j];

				PB.AvgStoryData data = CreatAvgStoryData(fragment);
				
				data.BackImageId = bgId;
				if (lastFragment != null)
				{
					data.DefaultNextStory = lastFragment.fragmentId ;
				}
				else
				{
					data.DefaultNextStory = -1;
				}
				// Dictionary.Add throws if two fragments share an id.
				listStory.Add(data.StoryId, data);
				

				lastFragment = fragment;
			}
		}
		
	    if (lastFragment != null)
        {
	        firstFragmentId = lastFragment.fragmentId;
        }
        return true;
	}

	private static PB.AvgStoryData CreatAvgStoryData(PlotFragmentNode fragment)
	{
		PB.AvgStoryData data = new PB.AvgStoryData();

		data.StoryId = fragment.fragmentId;
		data.StoryType = fragment.fragmentType;
		data.StandImgCount = fragment.standImgCount;

		if (data.StandImgCount > 0)
		{
			data.LeftIsTop = fragment.leftIsTop;
			data.IsParallelActor = fragment.isParallelActor;
			data.IsParallelActor = fragment.isParallelActor;
			if(data.StandImgCount > 0)
			{
				for(int i = 0; i < data.StandImgCount; i++)
				{
					// standImgArray must hold at least StandImgCount entries, or the indexing
					// throws.
					PB.StandImgData dataItem = fragment.standImgArray[i];

					data.StandImgArray.Add(dataItem);
				}

			}
		}
		data.BgMoveStyle = PB.AvgBgMoveStyle.None;
		data.ShowText = fragment.showText;
		data.ShowTalkCharacterName = fragment.showTalkNpcName;
		data.TalkNpcIndex = fragment.talkNpcIndex;
		//文本颜色
		SAColor colorData = UnitySingleton<StaticDataMgr>.Instance.GetColorWithId(fragment.ugcShowTextColorId);
		if(colorData != null)
		{
			// The color tag is applied first and the shake tag wraps around it, giving shake
			// outside color outside the text.
			data.ShowText = string.Format("<color value={0} >{1}</color>", colorData.color, data.ShowText);
		}
		//文本震动
		if(fragment.ugcShowTextPower > 0 && fragment.ugcShowTextTime > 0)
		{
			data.ShowText = string.Format("<shake power={0} time={1} >{2}</shake>", fragment.ugcShowTextPower, fragment.ugcShowTextTime, data.ShowText) ;
		}

		return data;
	}
}
