/*
 * One line of background text: InitWith stores an alignment and whether text is typed out, SetText
 * shows content through the text control using those two values, and FadeIn and FadeOut tween the
 * row's CanvasGroup alpha.
 */
using DG.Tweening;
using UnityEngine;

public class BgTextRowItem : MonoBehaviour
{
    public ShowTextCtrl textCtrl;
    public CanvasGroup canvasGroup;

    private TextAnchor textAnchor;
    private bool isTypeWriterStyle;
    
    /// <summary>
    /// Call before SetText, since SetText reads both stored values.
    /// </summary>
    public void InitWith(PB.BgTextAlignStyle alignStyle, bool isTypeWriterStyle)
    {
        SetTextAnchor(alignStyle);
        this.isTypeWriterStyle = isTypeWriterStyle;
    }

    private void SetTextAnchor(PB.BgTextAlignStyle alignStyle)
    {
        switch (alignStyle)
        {
            // Any unlisted style falls through to the centred anchor.
            default:
            case PB.BgTextAlignStyle.AlignCenter:
                textAnchor = TextAnchor.MiddleCenter;
                break;
            case PB.BgTextAlignStyle.AlignLeft:
                textAnchor = TextAnchor.MiddleLeft;
                break;
            case PB.BgTextAlignStyle.AlignRight:
                textAnchor = TextAnchor.MiddleRight;
                break;
        }
    }

    public void ClearText()
    {
        textCtrl.ClearText(); 
    }
        
    /// <summary>
    /// Returns the typing duration reported by the text control, or 0 when the text appears at
    /// once, so callers can wait on it.
    /// </summary>
    public float SetText(string content)
    {
        if (isTypeWriterStyle)
        {
            return textCtrl.SetText(content,textAnchor);
        }
        else
        {
            textCtrl.SetTextImmediately(content, textAnchor);
            return 0;
        }
    }

    public void FadeIn(float fadeTime)
    {
        // Alpha is forced to 0 first so the fade always runs from fully transparent.
        canvasGroup.alpha = 0;
        canvasGroup.DOFade(1.0f, fadeTime);
    }
    
    public void FadeOut(float fadeTime)
    {
        canvasGroup.DOFade(0.0f, fadeTime);
    }
}
