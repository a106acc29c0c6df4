/*
 * Watches tab changes on the same object's TabOptionGroup and toggles the game master console once
 * the selected tab indices match the password array in order.
 */
using UnityEngine;
using GameMaster;

public class GameMasterEnter : MonoBehaviour
{
    public readonly int[] password = new int[] { 1, 3, 4, 5, 4, 6, 1 };
    public readonly float inputTime = 3;

    private int markIndex;
    private float markTime;

    TabOptionGroup tabGroup;

    void OnEnable()
    {
        if (null == tabGroup)
            tabGroup = gameObject.GetComponent<TabOptionGroup>();
        tabGroup.tabOptionChange += OnTabOptionChange;
    }

    void OnDisable()
    {
        tabGroup.tabOptionChange -= OnTabOptionChange;
    }

    void InitState()
    {
        markIndex = 0;
        markTime = 0;
    }

    /// <summary>
    /// Each matching index advances markIndex, and the last match toggles the console and restarts.
    /// Any other index restarts at the first entry without testing that tap against it.
    /// </summary>
    void OnTabOptionChange(int index)
    {
        if (index == password[markIndex])
        {
            if (markIndex == 0)
            {
                markTime = Time.realtimeSinceStartup;
            }

            markIndex += 1;

            if (markIndex >= password.Length)
            {
                GameMasterManager.Instance.ToggleWindows();
                InitState();
            }
        }
        else
        {
            InitState();
        }

    }
}
