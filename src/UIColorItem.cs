/*
 * A palette button for one colour. RefreshColor tints the button and remembers the colour, and a
 * click reports that colour through the callback given to InitWith.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIColorItem : MonoBehaviour
{

    public static string AssetName = "UIColorItem";

    [SerializeField]
    public Button itemButton;

    private SAColor color;

    private Callback<SAColor> callBack;

    void Start()
    {
        itemButton.onClick.AddListener(OnColorSelect);
    }

    public void InitWith(Callback<SAColor> callBack)
    {
        this.callBack = callBack;
    }

    public void RefreshColor(SAColor color)
    {
        this.color = color;
        // The button is tinted only when its target graphic is an Image.
        Image image = itemButton.targetGraphic as Image;
        if (null != image)
        {
            image.color = ColorUtil.HexString2Color(color.color);
        }
    }

    private void OnColorSelect()
    {
        // InitWith must have supplied a callback before the button can be clicked.
        callBack(color);
    }

}
