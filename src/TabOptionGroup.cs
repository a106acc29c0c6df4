/*
 * Keeps one tab selected in tabButtonList and shows the matching page in tabPageList.
 * InitWithDelegate must run first: it announces the starting selection and links each TabOption to
 * this group by position. Clicks then arrive in OnChangeItem, which notifies listeners and swaps
 * the on state. Pages pair with buttons by list position and are touched only when both lists have
 * the same length.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class TabOptionGroup : MonoBehaviour {

    public delegate void OnTabOptionChange(int index);

    public event OnTabOptionChange tabOptionChange;

    public int selectedIndex;
    public TabOptionDelegate tabDelegate;
    public List<TabOption> tabButtonList = new List<TabOption>();
    public List<TabPage> tabPageList = new List<TabPage>();

	// Use this for initialization
    public void InitWithDelegate(TabOptionDelegate pDelegate)
    {
        tabDelegate = pDelegate;
        if (tabDelegate != null)
        {
            // Listeners hear the starting index even though nothing has changed.
            tabDelegate.OnTabButtonChanged(selectedIndex, this);
        }

        if (tabOptionChange != null)
        {
            tabOptionChange(selectedIndex);
        }

        TabOption tempTab = null;
        for (int i = 0; i < tabButtonList.Count; i++)
        {
            tempTab = tabButtonList[i];
            tempTab.index = i;
            tempTab.group = this;
            tempTab.SetButtonOn(i == selectedIndex);
        }

        if (tabPageList.Count == tabButtonList.Count)
        {
            TabPage tempTabPage = null;
            for (int i = 0; i < tabPageList.Count; i++)
            {
                tempTabPage = tabPageList[i];
                tempTabPage.ShowPage(i == selectedIndex);
            }
        }
        
	}

	public void OnChangeItem(int itemIndex) {
        // Out-of-range and repeated selections are ignored.
        if (itemIndex < 0 || itemIndex > tabButtonList.Count - 1)
        {
            return;
        }

        if (selectedIndex != itemIndex)
        {
            // Listeners run before the switch, so selectedIndex still holds the old tab while they
            // run.
            if (tabDelegate != null)
            {
                tabDelegate.OnTabButtonChanged(itemIndex, this);
            }

            if (tabOptionChange != null)
            {
                tabOptionChange(itemIndex);
            }
            // The old index is range checked, so a starting selectedIndex of -1 just selects the
            // new tab.
            if (selectedIndex >= 0 && selectedIndex < tabButtonList.Count)
            {
                tabButtonList[selectedIndex].SetButtonOn(false);
                if (tabPageList.Count == tabButtonList.Count){
                    tabPageList[selectedIndex].ShowPage(false);
                }
            }

            selectedIndex = itemIndex;
            tabButtonList[itemIndex].SetButtonOn(true);
            if (tabPageList.Count == tabButtonList.Count)
            {
                tabPageList[itemIndex].ShowPage(true);
            }
        }
	}

    public void RefreshCurPage()
    {
        if (tabPageList.Count == tabButtonList.Count)
        {
            // RefreshPage reruns the page's show logic without toggling its visibility.
            tabPageList[selectedIndex].RefreshPage();
        }
    }

    public void SetTabRemind(int index, bool show)
    {
        if (index >= 0 && index < tabButtonList.Count && tabButtonList[index] != null)
        {
            tabButtonList[index].SetTabRemind(show);
        }
    }
}
