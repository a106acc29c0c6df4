/*
 * Holds an editable book as an ordered list of scenes, each with its fragments. It flattens scenes
 * and fragments into one index space for a list view, with each scene row followed by its fragment
 * rows. It also saves and loads the scene list as JSON in persistentDataPath, and a shared
 * IndexCreator hands out fragment ids.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
/// <summary>
/// ugc edit book
/// </summary>

public class UgcBookNode
{
	public List<UgcBookScene> sceneList = new List<UgcBookScene>();

	public int NextPlotFragmentId { get { return plotFragmentIdIndex.NextIndex; } }

	public PB.PbUgcBookData ugcBookData;

	IndexCreator plotFragmentIdIndex;
	
	public static UgcBookNode CreateWith(PB.PbUgcBookData bookData)
	{
		UgcBookNode node = new UgcBookNode();
		node.InitWith(bookData);
		return node;
	}

	public void InitWith(PB.PbUgcBookData bookData)
	{
		this.ugcBookData = bookData;

		// The fragment id counter starts at 0, and loading raises it to the highest id found.
		plotFragmentIdIndex = IndexCreator.CreatWithCurIndex(0);
	}


	public void InsertSceneAfter(UgcBookScene selectScene, UgcBookScene newScene)
	{
		if (selectScene == null)
		{
			sceneList.Add(newScene);
		}
		else
		{
			// The scene is matched by reference. If it is not found, the new scene is appended.
			int index = sceneList.FindIndex(match => match == selectScene);
			if (index < 0)
			{
				sceneList.Add(newScene);
			}
			else
			{
				sceneList.Insert(index + 1, newScene);
			}
		}
	}

	/// <summary>
	/// The total is one row per scene plus its fragments. For example, scenes with 3 and 1
	/// fragments give 6.
	/// </summary>
	public int GetStoryItemCount()
	{
		int count = 0;
		for(int i = 0; i < sceneList.Count; i++)
		{
			UgcBookScene sceneNode = sceneList[i];
			count += sceneNode.fragmentList.Count;
			count++;
		}
		return count;
	}


	/// <summary>
	/// Walks in display order: index 0 is the first scene, 1 to 3 are its three fragments, and 4 is
	/// the next scene. An index out of range logs an error and returns Fragment with a null
	/// fragment and the last scene, or null if there are none.
	/// </summary>
	public UIStoryItem.ItemType TryGetStoryItem(int index, out UgcBookScene ugcScene, out PlotFragmentNode fragment)
	{
		UIStoryItem.ItemType itemType = UIStoryItem.ItemType.Fragment;
		ugcScene = null;
		fragment = null;
		int temIndex = 0;
		for (int i = 0; i < sceneList.Count; ++i)
		{
			ugcScene = sceneList[i];
			//  场景
			if (temIndex == index)
			{
				itemType = UIStoryItem.ItemType.Scene;
				return itemType;
			}
			temIndex++;
			// 剧情
			for (int j = 0; j < ugcScene.fragmentList.Count; ++j)
			{
				if (temIndex == index)
				{
					fragment = ugcScene.fragmentList[j];
					itemType = UIStoryItem.ItemType.Fragment;
					return itemType;
				}
				temIndex++;
			}
		}
		// 不可能查到
		LoveLog.Error(LoveLogTag.StoryEditor, "TryGetStoryItem Error " + index);
		return itemType;
	}

	public void TestLoadBook()
	{
		string ugcPath = GetUgcAssetFullPath();
		// A missing file leaves the current scenes unchanged.
		if (!File.Exists(ugcPath))
		{
			return;
		}
		
		string storeString = File.ReadAllText(ugcPath);
		Hashtable hst = MiniJSON.jsonDecode(storeString) as Hashtable;
		// The parsed list replaces sceneList outright, and parsing advances the shared id counter.
		sceneList = hst.ParseAsUgcSceneList(plotFragmentIdIndex);

	}

	/// <summary>
	/// store ugc content as json file to assets rescource
	/// </summary>
	public void TestSaveBook()
	{
		string ugcPath = GetUgcAssetFullPath();
		Hashtable hst = this.MakeAsJson();
		string jsonData = MiniJSON.jsonEncode(hst);

		// FileMode.Create overwrites any earlier file. Closing the writer flushes it and closes
		// the stream.
		FileStream fileStream = new FileStream(ugcPath, FileMode.Create);
		StreamWriter streamWriter = new StreamWriter(fileStream);
		streamWriter.Write(jsonData);
		streamWriter.Close();
	}

	private string GetUgcAssetFullPath()
	{
		// The file is named "ugc_" plus the book id plus ".json".
		string contentPath = Path.Combine(UnityEngine.Application.persistentDataPath, "ugc_" + ugcBookData.BookId + ".json");
		return contentPath;
	}
}
