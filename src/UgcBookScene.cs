/*
 * One scene of an editable book: a background id and an ordered list of fragments that can be
 * inserted after a given fragment or removed.
 */
using System.Collections.Generic;
/// <summary>
/// ugc编辑的章节
/// </summary>

public class UgcBookScene
{
	/// <summary>
	/// 场景背景id
	/// </summary>
	public int bgId;
	
	/// <summary>
	/// 剧情片段列表
	/// </summary>
	public List<PlotFragmentNode> fragmentList = new List<PlotFragmentNode>();
	
	public void InsertFragmentAfter(PlotFragmentNode selectFragment, PlotFragmentNode newFragment)
	{
		if (selectFragment == null)
		{
			fragmentList.Add(newFragment);
		}
		else
		{
			// The match is by fragmentId, not by reference, so a copy with the same id finds its
			// position.
			int index = fragmentList.FindIndex(match => match.fragmentId == selectFragment.fragmentId);
			if (index < 0)
			{
				fragmentList.Add(newFragment);
			}
			else
			{
				fragmentList.Insert(index + 1, newFragment);
			}
		}
	}
	
	public bool RemovePlotFragment(PlotFragmentNode fragment)
	{
		// The last fragment cannot be removed and false is returned. When more than one fragment
		// remains, the result is true even if the fragment was not in the list.
		if (fragmentList.Count > 1)
		{
			fragmentList.Remove(fragment);
			return true;
		}
		return false;
	}
}
