using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One slot of the value-change display (ChangeValueMgr): shows e.g. "好感度 +3" for a while and
/// hides again. A new change shown in the same slot replaces the old one.
/// </summary>
public class UIChangeValue : MonoBehaviour
{
    public Text valueText;

    /// <summary>
    /// Seconds the change stays visible.
    /// </summary>
    public float showTime = 1.5f;

    private Coroutine hideCoroutine;

    /// <summary>
    /// A rise is written with "+", a fall keeps its "-".
    /// </summary>
    public void SetData(ChangeValueParam param)
    {
        valueText.text = string.Format("{0} {1}{2}", param.name, param.value > 0 ? "+" : string.Empty, param.value);
        gameObject.SetActive(true);
        if (hideCoroutine != null)
        {
            StopCoroutine(hideCoroutine);
        }
        hideCoroutine = StartCoroutine(HideLater());
    }

    IEnumerator HideLater()
    {
        yield return new WaitForSeconds(showTime);
        hideCoroutine = null;
        gameObject.SetActive(false);
    }
}
