/*
 * Fills a hint bubble for a body option. It shows the arrow for the given position and shows the
 * cost block only for a positive cost, with either the price or an unlocked label. It then moves
 * that block to one of four anchors, sets the description and resizes the bubble through AutoSize.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class BodyDescription : MonoBehaviour
{
    public static string AssetName = "BodyDescription";

    public GameObject[] arrowObjArray;
    public RectTransform[] costRtArray;
    public Text costText;
    public GameObject coinObject;
    public Text descriptionText;
    public ThemeConfig themeConfig;
    public GameObject cgGameObject;

    public void SetArrow(ArrowPosition arrowPosition, string description, int cost, bool hasbuy, bool hasCg)
    {
        themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);

        // arrowObjArray must follow the ArrowPosition order; the matching entry is the only one
        // left active.
        int index = (int)arrowPosition;
        for (int i = 0; i < arrowObjArray.Length; i++)
        {
            arrowObjArray[i].SetActive(i == index);
        }

        // The cost block is costText's grandparent, and it is this block that is shown, hidden and
        // moved.
        var rt = costText.transform.parent.parent as RectTransform;
        rt.gameObject.SetActive(cost > 0);

        if (null != cgGameObject)
        {
            cgGameObject.SetActive(hasCg);
        }

        // 花费的文字显示
        costText.text = string.Empty;
        if (cost > 0)
        {
            coinObject.SetActive(!hasbuy);
            if (!hasbuy)
            {
                costText.text = cost.ToString();
            }
            else
            {
                costText.text = "已解锁";
            }
        }

        // 调整小人物身上提示信息的位置
        Transform parent = null;
        // Left and right swap in the anchor array: LeftTop uses costRtArray[1] and RightTop uses
        // costRtArray[0], and the bottom pair follows the same pattern.
        switch (arrowPosition)
        {
            case ArrowPosition.LeftTop:
                parent = costRtArray[1];
                break;
            case ArrowPosition.RightTop:
                parent = costRtArray[0];
                break;
            case ArrowPosition.LeftBottom:
                parent = costRtArray[3];
                break;
            case ArrowPosition.RightBottom:
                parent = costRtArray[2];
                break;
        }

        rt.SetParent(parent);
        rt.anchoredPosition = Vector2.zero;

        // 设置提示文字
        descriptionText.text = description;
        GetComponent<AutoSize>().AdjustSize();
    }

}
