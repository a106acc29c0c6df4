/*
 * Shows the clue sheet for one case: the actor image named by templateAsset1, the case name,
 * found/total clue progress, and a success or fail stamp once the case is finished. Below that it
 * lists one ResultClueItem per referenced clue. The rows are cloned from the clueItem template,
 * hidden, and then revealed in order by PlayAnim.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ResultClueList : MonoBehaviour
{
    public Text textName;
    public Text textProg;
    public Image imgResult;
    public Sprite sprSucc;
    public Sprite sprFail;

    [Space(10)]
    public ResultClueItem clueItem;

    [Space(10)]
    public Image imgActor;
    private BookObjectMgr spriteCache;

    [Space(10)]
    public float animInterval = 0.1f;
    private List<ResultClueItem> clueItemList = new List<ResultClueItem>();


    private void Awake()
    {
        // The cache is created here and released in OnDestroy, so its lifetime matches this
        // component's.
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
    }
    private void OnDestroy()
    {
        spriteCache.Destroy();
    }

    public void InitWith(BookGlobalData caseData)
    {
        spriteCache.SetImageValue(imgActor, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, caseData.templateAsset1, null);

        // Value 2 marks the case finished, a clue counts when its value is 1, and success needs
        // sum to reach sumValue.
        var isFinish = caseData.value == 2;
        var clueList = Singleton<GameDataMgr>.Instance.gData.GetDataWithIndexList(caseData.indexList);
        var sum = 0;
        for (int i = 0; i < clueList.Count; i++)
        {
            if (clueList[i].value == 1)
            {
                sum++;
            }
        }
        textName.text = caseData.displayName;
        textProg.text = string.Format("线索 {0}/{1}", sum, clueList.Count);

        imgResult.gameObject.SetActive(isFinish);
        if (isFinish)
        {
            Debug.LogWarning(caseData.sumValue);
            imgResult.sprite = (sum >= caseData.sumValue) ? sprSucc : sprFail;
        }

        clueItem.gameObject.SetActive(true);
        for (int i = 0; i < clueList.Count; i++)
        {
            GameObject go = Instantiate(clueItem.gameObject, clueItem.transform.parent);
            ResultClueItem item = go.GetComponent<ResultClueItem>();
            // Numbering starts at 1, so the first row shows 01.
            item.InitWith(i + 1, clueList[i]);
            clueItemList.Add(item);
            item.gameObject.SetActive(false);
        }
        clueItem.gameObject.SetActive(false);

        StartCoroutine(PlayAnim(animInterval));
    }

    /// <summary>
    /// Each row is activated and its open animation played before the wait, so the first row
    /// appears at once.
    /// </summary>
    IEnumerator PlayAnim(float interval = 0.06f)
    {
        for (int i = 0; i < clueItemList.Count; i++)
        {
            clueItemList[i].gameObject.SetActive(true);
            clueItemList[i].playAnim();
            yield return new WaitForSeconds(interval);
        }
    }
}
