/*
 * Plain table row for an item: name, icon, attribute type and amount.
 */
using UnityEngine;

// 道具
public class SAItem
{
    public int itemID;
    public string itemName;
    public string showIcon;
    public int attriType;
    public int attriNum;
    public string tips;
}
