/*
 * Shows progress as a row of pre-placed child images plus a "cur/total" label, restyled by
 * ThemeConfig at Start.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

public class OptionProgress : MonoBehaviour
{
    public Transform m_itemRoot;
    public Text m_txtProgress;
    public Sprite m_spFull;
    public Sprite m_spEmpty;

    int m_curVal;
    int m_totalVal;

    void Start()
    {
        ThemeConfig themeConfig = GetComponent<ThemeConfig>();
        if(themeConfig != null)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }
    }

    public void UpdateProgress(int curVal, int totalVal)
    {
        m_curVal = curVal;
        m_totalVal = totalVal;

        UpdateUI();
    }

    void UpdateUI()
    {
        for(int i = 0; i < m_itemRoot.childCount; i++)
        {
            Transform trans = m_itemRoot.GetChild(i);
            // Children past totalVal are hidden, and among the visible ones the first curVal show
            // the full sprite. With cur 2, total 4 and 5 children: full, full, empty, empty,
            // hidden. A total above the child count still shows in the label.
            trans.gameObject.SetActive(i < m_totalVal);

            if(i < m_totalVal)
            {
                Image img = trans.GetComponent<Image>();
                img.sprite = (i < m_curVal ? m_spFull : m_spEmpty);
            }
        }

        m_txtProgress.text = m_curVal + "/" + m_totalVal;
    }
}
