/*
 * Fills a case list from the records referenced by the entry data's indexList, cloning the
 * caseItem template once per case. It then reveals the rows in order, with animInterval seconds
 * between them.
 */
using PB;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ResultCaseList : MonoBehaviour
{
    public ResultCaseItem caseItem;

    [Space(10)]
    public float animInterval = 0.1f;
    private List<ResultCaseItem> caseItemList = new List<ResultCaseItem>();

    public void InitWith(BookGlobalData enterData)
    {
        var list = Singleton<GameDataMgr>.Instance.gData.GetDataWithIndexList(enterData.indexList);

        // The template is active while cloning so copies start active. Each copy is hidden after
        // its InitWith until PlayAnim reaches it, and the template ends hidden.
        caseItem.gameObject.SetActive(true);
        for (int i = 0; i < list.Count; i++)
        {
            GameObject go = Instantiate(caseItem.gameObject, caseItem.transform.parent);
            ResultCaseItem item = go.GetComponent<ResultCaseItem>();
            item.InitWith(list[i]);
            caseItemList.Add(item);
            item.gameObject.SetActive(false);
        }
        caseItem.gameObject.SetActive(false);

        StartCoroutine(PlayAnim(animInterval));
    }


    IEnumerator PlayAnim(float interval = 0.06f)
    {
        for (int i = 0; i < caseItemList.Count; i++)
        {
            caseItemList[i].gameObject.SetActive(true);
            caseItemList[i].playAnim();
            yield return new WaitForSeconds(interval);
        }
    }

}
