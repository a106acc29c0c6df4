/*
 * Builds a list of ActorResultItem rows from item instances, marking a row as owned when its
 * template id appears in hasList. The rows are then revealed one after another.
 */
using PB;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ResultBaseList : MonoBehaviour
{
    public ActorResultItem resultItem;

    [Space(10)]
    public float animInterval = 0.1f;
    private List<ActorResultItem> resultItemList = new List<ActorResultItem>();

    public void InitWith(List<ItemInstance> resultList, List<int> hasList, Callback<ItemInstance> clickDetail)
    {
        // Rows from an earlier call are destroyed first, so InitWith can be called again to
        // rebuild the list.
        for (int i = 0; i < resultItemList.Count; i++)
        {
            Destroy(resultItemList[i].gameObject);
        }
        resultItemList.Clear();
        resultItem.gameObject.SetActive(true);
        for (int i = 0; i < resultList.Count; i++)
        {
            ItemInstance data = resultList[i];
            GameObject go = Instantiate(resultItem.gameObject, resultItem.transform.parent);
            ActorResultItem item = go.GetComponent<ActorResultItem>();
            // The row index i is passed along with the owned flag and the detail-click callback.
            item.InitWith(i, data, hasList.Contains(data.Template.Id), clickDetail);
            resultItemList.Add(item);
            item.gameObject.SetActive(false);
        }
        resultItem.gameObject.SetActive(false);

        // Uses the inspector value animInterval rather than the 0.06 s default of PlayAnim.
        StartCoroutine(PlayAnim(animInterval));
    }


    IEnumerator PlayAnim(float interval = 0.06f)
    {
        for (int i = 0; i < resultItemList.Count; i++)
        {
            resultItemList[i].gameObject.SetActive(true);
            resultItemList[i].playAnim();
            yield return new WaitForSeconds(interval);
        }
    }

}
