using UnityEngine;

/// <summary>
/// Data MiniGame_1001 keeps on an item node: the item's index and the sound it plays.
/// </summary>
public class ItemVO_1001 : MonoBehaviour
{
    public int index;
    public string soundFxName;
    public string soundFxSeries;
}
