/*
 * Shows an exam question as answer buttons over a darkened mask. Choosing the first answer runs a
 * shutter animation on the mask cutout and the frame, then captures a screenshot. Any other answer
 * finishes at once. The chosen answer's Score goes into m_resultVal before either path, and both
 * paths end in FinishAdvanceOption. The mask shader's _RectangleMask vector is read once before
 * the animation, so each tween step scales from that stored base and EndAnim can restore it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

public class AdvOpt_MoreOptionTakePhoto : AdvanceOptionBase
{
    public RectTransform m_frame;
    public TakePhotoImage m_takePhoto;
    public Image m_maskBg;
    public GameObject m_effTakePhoto;
    public string m_takePhotoSound;
    public OptionGroup m_optionGroup;
    public RectTransform m_rtTop;
    public RectTransform m_rtBottom;

    Vector4 m_initUV;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        InitOptions();
        PlayEnterAnim();

        RectTransform rtMyself = transform as RectTransform;
        // Any height beyond 1280 is split evenly between the top and bottom fillers; a 1480-high
        // rect gives each filler a height of 100. At 1280 or less, both fillers are hidden.
        if(rtMyself.rect.height > 1280)
        {
            float val = rtMyself.rect.height - 1280;
            val *= 0.5f;

            Vector2 sizeVal = m_rtTop.sizeDelta;
            sizeVal.y = val;
            m_rtTop.sizeDelta = sizeVal;
            m_rtBottom.sizeDelta = sizeVal;
        }
        else
        {
            m_rtTop.gameObject.SetActive(false);
            m_rtBottom.gameObject.SetActive(false);
        }
    }

    void PlayEnterAnim()
    {
        // Alpha is set to 0 before the tween starts. The tween then raises the value from 0 to 150
        // over 0.5 s, which ends at alpha 150/255, about 0.59.
        OnUpdateBgColor(0);
        DOTween.To(delegate()
        {
            return 0f;
        }, OnUpdateBgColor, 150f, 0.5f);
    }

    void OnUpdateBgColor(float curValue)
    {
        Material material = m_maskBg.material;
        Color col = material.GetColor("_MainColor");
        // curValue is on a 0–255 scale, and dividing by 255 maps it to the 0–1 alpha a Color
        // holds.
        col.a = curValue / 255;
        material.SetColor("_MainColor", col);
        m_maskBg.SetMaterialDirty();
    }

    void InitOptions()
    {
        PB.Examination data = advanceOptionData.ExamData;
        List<string> optionLst = new List<string>();
        // Answers are added in ExamOptions order, so the index OnSelectOption receives indexes
        // ExamOptions directly.
        for(int i = 0; i < data.ExamOptions.Count; i++)
        {
            optionLst.Add(data.ExamOptions[i].Answer);
        }
        
        m_optionGroup.Init(optionLst, OnSelectOption);
    }

    void OnSelectOption(int index)
    {
        m_optionGroup.ExitUI();
        m_resultVal = advanceOptionData.ExamData.ExamOptions[index].Score;

        // Only the first answer leads to the photo; its score has already been stored above.
        if(index == 0)
        {
            OnBtnTakePhoto();
        }
        else
        {
            FinishAdvanceOption();
        }
    }

    void OnBtnTakePhoto()
    {
        // Base mask rectangle kept for UpdateAnim to scale from and for EndAnim to restore.
        m_initUV = m_maskBg.material.GetVector("_RectangleMask");

        if(!string.IsNullOrEmpty(m_takePhotoSound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_takePhotoSound, "Public");
        }

        PlayTakePhotoAnim();
    }

    void PlayTakePhotoAnim()
    {
        // Three chained tweens run 1 → 0.5 in 0.2 s, 0.5 → 1.2 in 0.3 s and 1.2 → 1 in 0.1 s, 0.6
        // s in all. Each getter only supplies its tween's start value.
        UpdateAnim(1f);
        Sequence seq = DOTween.Sequence();
        seq.Append(DOTween.To(delegate()
        {
            return 1f;
        }, UpdateAnim, 0.5f, 0.2f));

        seq.Append(DOTween.To(delegate()
        {
            return 0.5f;
        }, UpdateAnim, 1.2f, 0.3f));

        seq.Append(DOTween.To(delegate()
        {
            return 1.2f;
        }, UpdateAnim, 1f, 0.1f));

        seq.OnComplete(EndAnim);
    }

    void UpdateAnim(float curValue)
    {
        Vector4 initUV = m_initUV;
        // Only z and w are scaled and x and y stay as stored; a base z of 0.4 at curValue 0.5
        // becomes 0.2.
        initUV.z *= curValue;
        initUV.w *= curValue;
        m_maskBg.material.SetVector("_RectangleMask", initUV);
        m_maskBg.SetMaterialDirty();

        Vector3 scaleVal = m_frame.localScale;
        scaleVal *= curValue;
        m_frame.localScale = scaleVal;
    }

    void EndAnim()
    {
        m_maskBg.material.SetVector("_RectangleMask", m_initUV);
        m_maskBg.SetMaterialDirty();

        m_frame.localScale = Vector3.one;
        // The frame is reset to scale 1 and hidden before capture. TakePhotoImage reads the screen
        // at end of frame, so a hidden frame is left out of the captured pixels.
        m_frame.gameObject.SetActive(false);
        m_takePhoto.TakePhoto(TakePhotoCallBack);
    }

    void TakePhotoCallBack()
    {
        // The frame's sprite is cleared before the frame is shown again over the captured photo.
        m_frame.GetComponent<Image>().sprite = null;
        m_frame.gameObject.SetActive(true);
        m_effTakePhoto.SetActive(true);
        FinishAdvanceOption();
    }
}
