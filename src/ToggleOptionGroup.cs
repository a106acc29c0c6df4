/*
 * Keeps exactly one button in a list of toggle buttons switched on and reports changes to a
 * delegate. InitWithDelegate must run before the first change: it tells each button its index and
 * group and lights only the button at selectedIndex. OnChangeItem then moves the lit state from
 * the old index to the new one.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ToggleOptionGroup : MonoBehaviour
{

    public int selectedIndex = 0;

    public List<ToggleOption> tabButtonList = new List<ToggleOption>();

    public ToggleGroupDelegate toggleGroupDelegate;

    public void InitWithDelegate(ToggleGroupDelegate pDelegate)
    {
        this.toggleGroupDelegate = pDelegate;
        ToggleOption toggleOption = null;
        for (int i = 0; i < this.tabButtonList.Count; i++)
        {
            toggleOption = this.tabButtonList[i];
            toggleOption.index = i;
            toggleOption.group = this;
            // Only the button whose index equals selectedIndex starts on. If selectedIndex is
            // outside the list, every button starts off.
            toggleOption.SetButtonOn(i == this.selectedIndex);
        }
    }

    public void OnChangeItem(int itemIndex)
    {
        if (this.selectedIndex == itemIndex)
        {
            return;
        }

        // A repeated index or one outside the list returns before the delegate is told anything.
        if (itemIndex < 0 || itemIndex > tabButtonList.Count - 1)
        {
            return;
        }

        if (this.toggleGroupDelegate != null)
        {
            // The delegate runs before selectedIndex changes, so during the call the group still
            // reports the previous selection.
            this.toggleGroupDelegate.OnTabButtonChanged(itemIndex, this);
        }

        // This guard covers a starting selectedIndex such as -1, where no button is lit yet and
        // there is none to switch off.
        if (selectedIndex >= 0 && selectedIndex < this.tabButtonList.Count)
        {
            tabButtonList[selectedIndex].SetButtonOn(false);
        }

        this.selectedIndex = itemIndex;
        this.tabButtonList[itemIndex].SetButtonOn(true);
    }
}
