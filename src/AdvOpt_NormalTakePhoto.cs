/*
 * Two-tap photo interaction. The take-photo button plays haptics, sound and a shutter scale on the
 * frame, then captures the screen through TakePhotoImage and shows the photo effect and
 * background. Clicking the photo object finishes the option.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

public class AdvOpt_NormalTakePhoto : AdvanceOptionBase
{
    public Image m_imgFrame;
    public TakePhotoImage m_takePhoto;
    public Button m_btnTakePhoto;
    public string m_sound;
    public Text m_txtDesp;
    public GameObject m_effTakePhoto;
    public GameObject m_imgBg;

    Button m_btnPhoto;

    void Start()
    {
        ThemeConfig themeConfig = GetComponent<ThemeConfig>();
        if(themeConfig != null)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        // The click handler for the photo object is a Button added at runtime.
        m_btnPhoto = m_takePhoto.gameObject.AddComponent<Button>();
        m_btnPhoto.onClick.AddListener(OnClickPhoto);

        m_btnTakePhoto.onClick.AddListener(OnBtnTakePhoto);
        m_imgBg.SetActive(false);
    }

    void OnBtnTakePhoto()
    {
        MMVibrationManager.Haptic(HapticTypes.LightImpact);
        m_btnTakePhoto.gameObject.SetActive(false);
        m_txtDesp.text = "点击照片继续";

        if(!string.IsNullOrEmpty(m_sound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_sound, "Public");
        }

        PlayTakePhotoAnim();
    }

    void PlayTakePhotoAnim()
    {
        Sequence seq = DOTween.Sequence();
        // Frame scale goes to 0.5 in 0.2 s, to 1.1 in 0.3 s, then settles at 0.95 in 0.1 s.
        // EndAnim runs after this 0.6 s sequence.
        seq.Append(m_imgFrame.transform.DOScale(0.5f, 0.2f));
        seq.Append(m_imgFrame.transform.DOScale(1.1f, 0.3f));
        seq.Append(m_imgFrame.transform.DOScale(0.95f, 0.1f));
        seq.OnComplete(EndAnim);
    }

    void EndAnim()
    {
        // The frame is hidden before TakePhoto so the end-of-frame capture does not include it.
        m_imgFrame.gameObject.SetActive(false);
        m_takePhoto.TakePhoto(TakePhotoCallback);
    }

    void TakePhotoCallback()
    {
        m_imgFrame.sprite = null;
        m_imgFrame.gameObject.SetActive(true);
        m_effTakePhoto.SetActive(true);
        m_imgBg.SetActive(true);
    }

    void OnClickPhoto()
    {
        // The button is disabled first so a second click cannot call FinishAdvanceOption again.
        m_btnPhoto.interactable = false;
        FinishAdvanceOption();
    }
}
