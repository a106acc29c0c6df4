/*
 * Shows one reading tag: its name, plus a sprite picked from sprTags by the tag id.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;
/// <summary>
/// 阅读标签类型
/// </summary>
public class TagTypeItem : MonoBehaviour
{
    public Image imgTag;
    public Text textName;
    public Sprite[] sprTags;

    /// 标签数据
    private TagType curData;

    /// 设置数据
    public void SetData(TagType data)
    {
        curData = data;
        textName.text = curData.TagName;
        // The id wraps around the sprite array; with 4 sprites, tag id 6 uses sprite 2.
        int type = curData.TagId % sprTags.Length;
        imgTag.sprite = sprTags[type];
    }
}
