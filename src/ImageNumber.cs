/*
 * Builds a number from sprite images under m_numRoot, destroying the existing children on each
 * InitWith. Each value is looked up by name in the "Public" group of the given cache.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ImageNumber : MonoBehaviour
{
    public Transform m_numRoot;
    public Image m_imgPrefab;

    BookObjectMgr m_spriteCache;

    public void InitWith(int num, BookObjectMgr cache)
    {
        for(int i = 0; i < m_numRoot.childCount; i++)
        {
            Destroy(m_numRoot.GetChild(i).gameObject);
        }

        List<int> numLst = new List<int>();
        // 至多两位数
        if(num > 10 && num < 100)
        {
            numLst.Add(num % 10);
            numLst.Add(10);
            num /= 10;
        }

        // 1–10 get a single sprite. Here num may be a tens digit from the split, while 0,
        // negatives, exactly 100 or more, and nothing else add no image.
        if(num > 0 && num <= 10)
        {
            numLst.Add(num);
        }
        numLst.Reverse();

        for(int i = 0; i < numLst.Count; i++)
        {
            Image img = Instantiate(m_imgPrefab);
            img.transform.SetParent(m_numRoot);
            img.transform.localScale = Vector3.one;
            img.transform.localEulerAngles = Vector3.zero;
            cache.SetImageValue(img, "Public", numLst[i].ToString());
        }
    }
}
