/*
 * One tile in the garment-wall list. SetData fills the picture, the progress text, a badge for
 * unlocked or in progress, and a new marker, then stores the entry that a click hands to the
 * callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaClothesListItem : MonoBehaviour
{
    public Button button;
    public Text textProg;
    public Image imgProg;
    public Image imgUnlock;
    public Image imgNew;

    private PB.GachaWallStruct curData;
    private Callback<PB.GachaWallStruct> clickCallBack;
    private BookObjectMgr clothesSpriteCatche;

    void Start()
    {
        button.onClick.AddListener(OnClickButton);
    }

    public void SetData(PB.GachaWallStruct data, BookObjectMgr clothesCatche, Callback<PB.GachaWallStruct> onclick)
    {
        curData = data;
        clothesSpriteCatche = clothesCatche;
        clickCallBack = onclick;
        clothesSpriteCatche.SetImageValue(button.targetGraphic as Image, curData.ResSeriesName, curData.WallPic);
        // Complete only when the owned count equals the total; for example, 12/12 shows the unlock
        // image, while 11/12 shows the progress image and text.
        var complete = curData.OwnChipCount == curData.ChipCount;
        imgUnlock.gameObject.SetActive(complete);
        imgProg.gameObject.SetActive(!complete);
        // The new marker shows only when IsVersionNew equals 1.
        imgNew.gameObject.SetActive(curData.IsVersionNew == 1);
        textProg.text = string.Format("{0}/{1}", curData.OwnChipCount, curData.ChipCount);
    }

    void OnClickButton()
    {
        if(clickCallBack != null) clickCallBack(curData);
    }
}
