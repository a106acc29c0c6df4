/*
 * Per-item data: an index plus a click sound's name and series.
 */
using UnityEngine;

public class ItemVO_1001 : MonoBehaviour
{
    public int index;
    public string soundFxName; // 点击音效名字(无后缀)
    public string soundFxSeries;
}
