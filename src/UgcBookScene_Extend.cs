/*
 * Serializes a scene to a Hashtable with "fragmentList" and "bgId" and parses it back. While
 * parsing, it raises the shared IndexCreator to the highest fragment id it sees.
 */
using System.Collections;
public static class UgcBookScene_Extend
{
	public static Hashtable MakeAsJson(this UgcBookScene self)
	{
		Hashtable chapterHst = new Hashtable();
		ArrayList fragList = new ArrayList();
		for (int i = 0; i < self.fragmentList.Count; i++)
		{
			fragList.Add(self.fragmentList[i].MakeJsonData());
		}
		chapterHst.Add("fragmentList", fragList);
		// bgId is written as a string, and ParseAsUgcScene reads it back with TryGetInt, which
		// falls back to -1.
		chapterHst.Add("bgId", self.bgId.ToString());

		return chapterHst;
	}

	public static UgcBookScene ParseAsUgcScene(this Hashtable hs, IndexCreator fragmentIdCreator)
	{
		UgcBookScene fileNode = new UgcBookScene();

		fileNode.bgId = ParseHelp.TryGetInt(hs, "bgId", -1);

		ArrayList fragList = hs["fragmentList"] as ArrayList;
		for (int i = 0; i < fragList.Count; i++)
		{
			Hashtable fragHs = fragList[i] as Hashtable;
			PlotFragmentNode fragment = ChapterNode.ParseOneFragment(fragHs, fragmentIdCreator);
			fileNode.fragmentList.Add(fragment);
			// The creator's current index is kept at the highest fragmentId loaded so far.
			if(fragment.fragmentId > fragmentIdCreator.CurIndex)
			{
				fragmentIdCreator.SetCurIndex(fragment.fragmentId);
			}
		}

		return fileNode;
	}
}
