/*
 * Guide window that shows a copy of a cost option button and marks the "avgOptionCost" guide
 * finished when dismissed. OpenWith shows the window and, once it exists, InitWith clones the
 * given button under costButtonParent, centres it, shows its cost background and disables its
 * click.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICostOptionGuide : WindowAnimator {

    public RectTransform costButtonParent;
    public Button guideFinishButton;

    public static void OpenWith(UIOptionButton costButton)
    {
        WindowMgr.Instance.ShowWindow<UICostOptionGuide>("UICostOptionGuide", (UICostOptionGuide wnd) =>
        {
            wnd.InitWith(costButton);        
        }, "NULL");
    }

    void Start()
    {
        guideFinishButton.onClick.AddListener(OnGuideFinishButtonClick);
    }

    public void InitWith(UIOptionButton costButtonTrans)
    {
        // Instantiate makes a copy, so the original button stays where it was.
        UIOptionButton costButton = Instantiate(costButtonTrans);
        costButton.transform.SetParent(costButtonParent, false);
        costButton.transform.localScale = Vector3.one;
        costButton.transform.localPosition = Vector3.zero;
        costButton.bgPosition.localPosition = Vector3.zero;
        costButton.costImageBg.gameObject.SetActive(true);
        costButton.stateButton.DisableClick();
    }

    void OnGuideFinishButtonClick()
    {
        Singleton<GuideMgr>.Instance.SetGuideFinish("avgOptionCost");
        CloseUI();
    }
}
