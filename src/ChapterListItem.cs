/*
 * Shows one chapter row as "第N节" plus the chapter name, with its intro below, and always hides the
 * CG image.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ChapterListItem : MonoBehaviour
{
    public Text textName;
    public Text textDesc;
    public Image imgCG;
    public Sprite sprCGUnlock;
    public Sprite sprCGLocked;

    public void RefreshWith(ChapterInfo data)
    {
        textName.text = string.Format("第{0}节 {1}", data.ChapterId, data.ChapterName);
        textDesc.text = data.ChapterIntro;
        imgCG.gameObject.SetActive(false);
    }
}
