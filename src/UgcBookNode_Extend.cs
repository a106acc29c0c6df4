/*
 * Turns a book's scene list into a Hashtable holding one "sceneList" array and back again. Each
 * element is handled by the scene-level MakeAsJson and ParseAsUgcScene.
 */
using System.Collections;
using System.Collections.Generic;
public static class UgcBookNode_Extend {

	public static Hashtable MakeAsJson(this UgcBookNode self)
	{
		Hashtable bookHst = new Hashtable ();
		ArrayList sceneList = new ArrayList ();
		for(int i = 0; i < self.sceneList.Count; i++)
		{
			UgcBookScene grpNode = self.sceneList [i];
			sceneList.Add (grpNode.MakeAsJson());
		}
		bookHst.Add ("sceneList", sceneList);

		return bookHst;
	}


	public static List<UgcBookScene> ParseAsUgcSceneList(this Hashtable hs, IndexCreator fragmentIdCreator)
	{
		List<UgcBookScene> sceneNodeList = new List<UgcBookScene> ();
		// Parsing expects a "sceneList" key that holds an ArrayList of scene tables. The same
		// IndexCreator is passed to every scene so ids keep rising across scenes.
		ArrayList grpList = hs ["sceneList"] as ArrayList;
		for (int i = 0; i < grpList.Count; i++)
		{
			Hashtable grpHs = grpList [i] as Hashtable;
			UgcBookScene sceneNode = grpHs.ParseAsUgcScene(fragmentIdCreator);
			sceneNodeList.Add(sceneNode);
		}
		return sceneNodeList;
	}
	
}
