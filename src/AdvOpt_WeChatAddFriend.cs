/*
 * Runs a two-step screen set up in Start. At first the first background and the add button are
 * shown. Pressing add gives a light haptic pulse, swaps to the second background, shows
 * m_description and plays an optional sound. Clicking the second background then finishes the
 * advance option.
 */
using MoreMountains.NiceVibrations;
using UnityEngine;
using UnityEngine.UI;

public class AdvOpt_WeChatAddFriend : AdvanceOptionBase
{
    public Button m_btnAddFriend;
    public Text m_txtDesp;
    public string m_addFriendSound;
    
    public Image m_imgBg;
    public Image m_nextBg;
    
    public string m_description;

    private Button m_btnBg;

    private void Start()
    {
        ThemeConfig themeConfig = this.GetComponent<ThemeConfig>();
        if (null != themeConfig)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        m_btnAddFriend.onClick.AddListener(OnBtnAddFriend);

        // m_nextBg must carry a Button. It stays non-interactable until add is pressed, so the
        // option cannot finish before that step.
        m_btnBg = m_nextBg.GetComponent<Button>();
        m_btnBg.onClick.AddListener(OnBtnBg);
        m_btnBg.interactable = false;

        m_imgBg.gameObject.SetActive(true);
        m_nextBg.gameObject.SetActive(false);

    }

    void OnBtnAddFriend()
    {
        MMVibrationManager.Haptic(HapticTypes.LightImpact);

        m_btnAddFriend.gameObject.SetActive(false);

        m_imgBg.gameObject.SetActive(false);
        m_nextBg.gameObject.SetActive(true);

        m_txtDesp.text = m_description;

        m_btnBg.interactable = true;
        if (!string.IsNullOrEmpty(m_addFriendSound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_addFriendSound, "Public");
        }
    }
    private void OnBtnBg()
    {
        // Disabled before finishing, so a repeated click cannot call FinishAdvanceOption twice.
        m_btnBg.interactable = false;
        FinishAdvanceOption();
    }
}
