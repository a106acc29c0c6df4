/*
 * Fills one clothes entry on a visit list: its image through the supplied cache from the entry's
 * series and picture, and its name.
 */
using UnityEngine;
using UnityEngine.UI;

public class VisitClothesItem : MonoBehaviour
{
    public Image    imgClothes;     //皮肤图片
    public Text     textName;       //皮肤名
    
    public void InitWith(BookObjectMgr clothesCatche, PB.VisitCharacterStruct clothes)
    {
        clothesCatche.SetImageValue(imgClothes, clothes.ResSeriesName, clothes.BackPic);
        textName.text = clothes.ClothesName;
    }
}
