/*
 * Collection tab that swaps its image between normal and selected sprites and shows progress as
 * "num/sum".
 */
using UnityEngine;
using UnityEngine.UI;

public class TabOptionUserCollection : MonoBehaviour, ITabOption
{
    public Button button;
    public Image image;
    public Text textProg;
    public Sprite sprNormal;
    public Sprite sprSelect;

    #region ITabOption interface
    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        Sprite sprite = null;
        if (isOn)
        {
            sprite = sprSelect;
        }
        else
        {
            sprite = sprNormal;
        }
        image.sprite = sprite;
        // A null sprite makes the image fully transparent instead of showing a blank white box.
        image.color = (sprite == null) ? new Color(0, 0, 0, 0) : new Color(1, 1, 1, 1);
    }
    public void SetTabRemind(bool show)
    {
    }
    #endregion

    public void SetProgress(int num, int sum)
    {
        // A sum of zero clears the text; for example (3, 10) shows "3/10" and (0, 0) shows
        // nothing.
        if (sum == 0)
        {
            textProg.text = string.Empty;
        }
        else
        {
            textProg.text = string.Format("{0}/{1}", num, sum);
        }
    }
}
