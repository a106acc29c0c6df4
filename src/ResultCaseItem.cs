/*
 * One case row in a case list. InitWith shows either a locked or an unlocked layout depending on
 * the case's value. For unlocked cases it counts found clues and shows the name, progress and
 * required clue count, plus a success or fail stamp once the case is finished. Clicking opens the
 * clue popup for unlocked cases and shows a prompt otherwise.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ResultCaseItem : MonoBehaviour
{
    public Button button;

    [Space(10)]
    public GameObject unlockRoot;
    public Text textName;
    public Text textProg;
    public Text textTips;
    public Image imgResult;
    public Sprite sprSucc;
    public Sprite sprFail;

    [Space(10)]
    public GameObject lockedRoot;

    private BookGlobalData caseData;
    private bool isUnlock;
    private bool isFinish;


    private void Start()
    {
        button.onClick.AddListener(OnClickItemBtn);
    }

    public void InitWith(BookGlobalData caseData)
    {
        this.caseData = caseData;
        // A value of 0 means locked and any other value means unlocked; a value of 2 also means
        // finished.
        isUnlock = caseData.value != 0;
        isFinish = caseData.value == 2;
        lockedRoot.SetActive(!isUnlock);
        unlockRoot.SetActive(isUnlock);
        if (isUnlock)
        {
            var clueList = Singleton<GameDataMgr>.Instance.gData.GetDataWithIndexList(caseData.indexList);
            var sum = 0;
            for (int i = 0; i < clueList.Count; i++)
            {
                // A clue counts as found only when its value is exactly 1.
                if (clueList[i].value == 1)
                {
                    sum++;
                }
            }
            textName.text = caseData.displayName;
            textProg.text = string.Format("线索 {0}/{1}", sum, clueList.Count);
            textTips.text = string.Format("侦破案件需要至少获得{0}个线索", caseData.sumValue);

            imgResult.gameObject.SetActive(isFinish);
            if (isFinish)
            {
                // Success needs at least sumValue found clues. For example, with sumValue 3,
                // finding 3 of 5 clues gives sprSucc, while finding 2 gives sprFail.
                imgResult.sprite = (sum >= caseData.sumValue) ? sprSucc : sprFail;
            }
        }
    }

    private void OnClickItemBtn()
    {
        if (isUnlock)
        {
            PopupResultClue.OpenWith(caseData, PopupResultCase.AssetName);
        }
        else
        {
            UIPromptMessage.AddMessage(StaticDataMgr.Instance.GetTextWithLanguageKey("avg_game_001"), PopupResultCase.AssetName);
        }
    }

    public void playAnim()
    {
        Animator animator = gameObject.GetComponent<Animator>();
        if (animator != null)
        {
            animator.Play("open");
        }
    }

}
