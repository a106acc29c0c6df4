/*
 * Tutorial hint popup driven by a sorted list of dialog entries. Init copies the entry list from
 * the component data, sorts it by index and binds child nodes by fixed names. Each tap on the
 * full-screen button either closes the popup, when the current entry's close flag is 1, or shows
 * the next entry. UpdateDialogNode lays out the box, title, arrow and text from an entry and plays
 * a punch-scale, and GetRandomTxt picks one of the entry's texts without repeating the previous
 * pick. Error and fail entries share their own last-pick index, separate from the one used by the
 * normal list.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

/// <summary>
/// 游戏教学提示弹窗界面
/// </summary>
public class MiniGameDialog : ComponentBase
{
    Button fullBtn;
    public RectTransform dialog;
    RectTransform bg;
    public Text contentTxt;
    RectTransform arrow;
    RectTransform titleBg;
    Text titleTxt;
    public CanvasGroup canvasGroup;
    DialogBoxListVO dialogBoxListVO = new DialogBoxListVO();
    DialogBoxVO dialogBoxVO = new DialogBoxVO();
    public System.Action callback;
    /// <summary>
    /// Next entry to show from the sorted list; ResetDialogData returns it to 0.
    /// </summary>
    int listCurrentIndex = 0;
    int lastRanIndex = 0;
    int currentRanIndex = 0;
    int lastRanErrIndex = 0;
    int currentRanErrIndex = 0;
    /// <summary>
    /// Copied from the last shown entry; a value of 1 makes the next tap close the popup instead of
    /// advancing.
    /// </summary>
    int clickCloseFlag = 0;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        gameObject.SetActive(false);
        dialogBoxListVO = componentVO.dialogBoxListVO;
        // 根据索引序号进行排序
        dialogBoxListVO.dialogList.Sort((DialogBoxVO x, DialogBoxVO y) => { return x.index.CompareTo(y.index); });
        InitNodes();
    }

    void InitNodes()
    {
        // These child paths must exist under this object, because a missing one throws here.
        fullBtn = transform.Find("FullBtn").GetComponent<Button>();
        fullBtn.onClick.AddListener(OnFullBtnClick);
        dialog = transform.Find("Dialog") as RectTransform;
        bg = dialog.Find("Bg") as RectTransform;
        contentTxt = dialog.Find("Bg/ContentTxt").GetComponent<Text>();
        arrow = dialog.Find("Arrow") as RectTransform;
        titleBg = dialog.Find("TitleBg") as RectTransform;
        titleTxt = dialog.Find("TitleBg/TitleTxt").GetComponent<Text>();
        if (canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }
        canvasGroup.interactable = true;
        canvasGroup.blocksRaycasts = true;
        canvasGroup.alpha = 1.0f;
        gameObject.SetActive(false);
    }
    /// <summary>
    /// 重置提示内容索引
    /// </summary>
    public void ResetDialogData()
    {
        listCurrentIndex = 0;
        lastRanIndex = 0;
        currentRanIndex = 0;
        lastRanErrIndex = 0;
        currentRanErrIndex = 0;
        clickCloseFlag = 0;
    }

    void OnFullBtnClick()
    {
        if(clickCloseFlag == 1 && gameObject.activeSelf)
        {
            // 关闭提示弹窗回调
            if (callback != null)
            {
                // callback is cleared after one call, so it fires once per assignment.
                callback();
                callback = null;
            }

            // Stops any running punch tween and resets the scale so the shrink starts from full
            // size; the object is deactivated only when the fade completes.
            dialog.DOKill(false);
            dialog.localScale = Vector3.one;
            dialog.DOScale(Vector3.one * 0.2f, 0.2f);
            canvasGroup.DOFade(0,0.16f).OnComplete(delegate ()
            {
                gameObject.SetActive(false);
            });

            clickCloseFlag = 0;
        }
        else
        {
            UpdateDialog();
        }
    }

    public void UpdateErrorDialog()
    {
        UpdateDialogNode(dialogBoxListVO.dialogErrorVO,true);
    }

    public void UpdateFailDialog()
    {
        UpdateDialogNode(dialogBoxListVO.dialogFailVO, true);
    }

    public void UpdateDialog()
    {
        if(dialogBoxListVO.dialogList.Count<=0)
        {
            LoveLog.ErrorFormat(LoveLogTag.MiniGame, "Please check dialog list, current list count is 0!");
            return;
        }

        // Past the last entry the index wraps to 0 without showing anything; with 3 entries the
        // fourth advancing tap changes nothing and the fifth shows entry 0 again.
        if (listCurrentIndex >= dialogBoxListVO.dialogList.Count)
        {
            listCurrentIndex = 0;
            return;
        }

        dialogBoxVO = dialogBoxListVO.dialogList[listCurrentIndex];
        listCurrentIndex++;
        UpdateDialogNode(dialogBoxVO);
    }

    void UpdateDialogNode(DialogBoxVO _vo,bool _effFLag = false)
    {
        Debug.Log(">>>>>>>>> UpdateDialogNode:" + _vo.index);
        clickCloseFlag = _vo.clickCloseFlag;
        dialog.anchoredPosition = _vo.dialogPos.Vector2();
        bg.sizeDelta = _vo.dialogBgSize.Vector2();
        titleBg.anchoredPosition = _vo.titlePos.Vector2();
        titleBg.sizeDelta = _vo.titleBgSize.Vector2();
        titleTxt.text = _vo.titleTxt;
        titleTxt.rectTransform.anchoredPosition = _vo.titleTxtPos.Vector2();
        titleTxt.rectTransform.sizeDelta = _vo.titleTxtSize.Vector2();
        arrow.anchoredPosition = _vo.arrowPos.Vector2();
        arrow.localRotation = Quaternion.Euler(0, 0, _vo.arrowAngle);
        contentTxt.rectTransform.anchoredPosition = _vo.contentTxtPos.Vector2();
        contentTxt.rectTransform.sizeDelta = _vo.contentTxtSize.Vector2();
        contentTxt.text = GetRandomTxt(_vo,_effFLag);
        // Killing the tween without completing it drops a pending close fade and its OnComplete,
        // so the popup is not hidden just after it is shown again.
        canvasGroup.DOKill(false);
        canvasGroup.alpha = 1;

        dialog.DOKill(false);
        dialog.localScale = Vector3.one;
        dialog.DOPunchScale(Vector3.one * 0.2f, 0.4f,5,0);
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 随机提示语
    /// </summary>
    string GetRandomTxt(DialogBoxVO _vo, bool _errFlag)
    {
        string _txt = string.Empty;
        // With two or more texts it redraws until the index differs from the last pick for this
        // kind of entry; with one text it returns that text, and with none it logs an error and
        // returns an empty string.
        if(_vo.contentTxtList.Count>1)
        {
            if(_errFlag)
            {
                do
                {
                    currentRanErrIndex = UnityEngine.Random.Range(0, _vo.contentTxtList.Count);
                    _txt = _vo.contentTxtList[currentRanErrIndex];
                } while (lastRanErrIndex == currentRanErrIndex);
                lastRanErrIndex = currentRanErrIndex;
            }
            else
            {
                do
                {
                    currentRanIndex = UnityEngine.Random.Range(0, _vo.contentTxtList.Count);
                    _txt = _vo.contentTxtList[currentRanIndex];
                } while (lastRanIndex == currentRanIndex);
                lastRanIndex = currentRanIndex;
            }         
        }else if(_vo.contentTxtList.Count == 1)
        {
            _txt = _vo.contentTxtList[0];
        }
        else
        {
            LoveLog.ErrorFormat(LoveLogTag.MiniGame, "Please check text list, current list count is 0!");
        }
        return _txt;
    }
}
