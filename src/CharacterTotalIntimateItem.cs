using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One character's affinity in a book: head icon, name, current over maximum affinity as text and
/// bar, and a crown for the character(s) the player is closest to.
/// </summary>
public class CharacterTotalIntimateItem : MonoBehaviour
{
    public Image imgIcon;
    public Text textName;
    public Text textValue;
    public Slider sliderIntimate;
    public GameObject objCrown;

    public void InitWith(CharacterIntimate data, BookObjectMgr spriteCache, bool showCrown)
    {
        spriteCache.SetImageValue(imgIcon, data.ResSeries, data.Icon, null);
        UpdateUI(data, showCrown);
    }

    /// <summary>
    /// Keeps the icon; only the values and the crown change.
    /// </summary>
    public void UpdateUI(CharacterIntimate data, bool showCrown)
    {
        textName.text = data.Name;
        textValue.text = string.Format("{0}/{1}", data.UserIntimate, data.MaxIntimate);
        sliderIntimate.minValue = 0;
        sliderIntimate.maxValue = Mathf.Max(1, data.MaxIntimate);
        sliderIntimate.value = data.UserIntimate;
        objCrown.SetActive(showCrown);
    }
}
