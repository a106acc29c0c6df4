/*
 * Drives one character tab. It switches its title, progress text, background sprite and outline
 * colours between selected and normal looks, shows a new-item reminder badge and prints a count
 * over a total.
 */
using UnityEngine;
using UnityEngine.UI;

public class GatherCharacterOption : MonoBehaviour,ITabOption
{
    public Text text;
    public Text textProg;
    public Image image;
    public Button button;

    public Sprite sprNormal;
    public Sprite sprSelect;

    public Color outlineNormal;
    public Color outlineSelect;

    /// <summary>
    /// Looked up with GetComponent on every access; null when the title has no Outline.
    /// </summary>
    public Outline outText
    {
        get
        {
            return text.GetComponent<Outline>();
        }
    }

    public Outline outProg
    {
        get
        {
            return textProg.GetComponent<Outline>();
        }
    }

    public Button GetButton()
    {
        return button;
    }

    /// <summary>
    /// Selected puts the title at y 0 in size 30 and the progress at y -4; normal puts them at y -6
    /// in size 26 and y -8. The image height follows the chosen sprite's rect height, and both
    /// outlines are recoloured only when the title has an Outline.
    /// </summary>
    public void SetButtonOn(bool isOn)
    {
        Vector2 pos = text.rectTransform.anchoredPosition;
        pos.y = isOn ? 0.0f : -6.0f;
        text.rectTransform.anchoredPosition = pos;

        pos = textProg.rectTransform.anchoredPosition;
        pos.y = isOn ? -4.0f : -8.0f;
        textProg.rectTransform.anchoredPosition = pos;

        if (isOn)
        {
            text.fontSize = 30;
            image.sprite = sprSelect;

            Vector2 sizeDelta = image.rectTransform.sizeDelta;
            sizeDelta.y = sprSelect.rect.height;
            image.rectTransform.sizeDelta = sizeDelta;

            if (null != outText)
            {
                outText.effectColor = outlineSelect;
                outProg.effectColor = outlineSelect;
            }

        }
        else
        {
            text.fontSize = 26;
            image.sprite = sprNormal;

            Vector2 sizeDelta = image.rectTransform.sizeDelta;
            sizeDelta.y = sprNormal.rect.height;
            image.rectTransform.sizeDelta = sizeDelta;

            if (null != outText)
            {
                outText.effectColor = outlineNormal;
                outProg.effectColor = outlineNormal;
            }

        }

    }

    public void SetTabRemind(bool show)
    {
        RemindEventListener.Get(this.gameObject).SetStatus(RemindType.New, show, new Vector3(62, 25));
    }

    /// <summary>
    /// A zero total prints 0/0 whatever num is, so SetProgress(3, 0) shows 0/0.
    /// </summary>
    public void SetProgress(int num,int sum)
    {
        if (sum==0)
        {
            textProg.text = $"0/0";
        }
        else
        {
            textProg.text = $"{num}/{sum}";
        }

    }
}
