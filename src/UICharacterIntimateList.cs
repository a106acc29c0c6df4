/*
 * Builds and updates a grid of character intimacy items, and puts a crown on the characters whose
 * intimacy ratio is the highest. InitWith stores the list and the sprite cache, then starts the
 * CreateItems coroutine. CreateItems clears the grid and creates one item per frame. UpdateUI
 * recomputes the ratios and refreshes the existing children in order.
 */
using PB;
using Google.Protobuf.Collections;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class UICharacterIntimateList : MonoBehaviour {
    public Transform m_grid;
    public CharacterTotalIntimateItem m_prefabItem;

    RepeatedField<CharacterIntimate> m_listIntimates;

    BookObjectMgr m_spriteCache;

    public void InitWith(RepeatedField<CharacterIntimate> listIntimates, BookObjectMgr objectMgr)
    {
        m_listIntimates = listIntimates;
        m_spriteCache = objectMgr;

        // Started by name, so StopCoroutine with the same string can stop it.
        StartCoroutine("CreateItems");
    }

    IEnumerator CreateItems()
    {
        //销毁子节点
        for (int i = 0; i < m_grid.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so the children keep their indexes
            // while this loop runs.
            Destroy(m_grid.GetChild(i).gameObject);
        }

        List<float> listVal = new List<float>();
        float max = 0f;
        for (int i = 0; i < m_listIntimates.Count; i++)
        {
            // The float cast avoids integer division; 30 / 60 gives 0.5 instead of 0.
            float val = (float)m_listIntimates[i].UserIntimate / m_listIntimates[i].MaxIntimate;
            listVal.Add(val);
            if (val > max)
            {
                max = val;
            }
        }

        //实例化
        for (int i = 0; i < m_listIntimates.Count; i++)
        {
            CharacterTotalIntimateItem item = Instantiate<CharacterTotalIntimateItem>(m_prefabItem);
            item.gameObject.SetActive(true);
            item.transform.SetParent(m_grid);
            item.transform.localScale = Vector3.one;
            item.transform.localEulerAngles = Vector3.zero;
            // Every entry tied at the maximum gets a crown, and none do when the maximum is 0.
            // Ratios 0.5, 0.8, 0.8 crown the second and third.
            bool showCrown = max > 0f && listVal[i] == max;
            item.InitWith(m_listIntimates[i], m_spriteCache, showCrown);

            //等一会，不要一次性加载的卡主了
            yield return new WaitForEndOfFrame();
        }
    }

    public void UpdateUI(RepeatedField<CharacterIntimate> listIntimates)
    {
        m_listIntimates = listIntimates;

        List<float> listVal = new List<float>();
        float max = 0f;
        for (int i = 0; i < m_listIntimates.Count; i++)
        {
            float val = (float)m_listIntimates[i].UserIntimate / m_listIntimates[i].MaxIntimate;
            listVal.Add(val);
            if (val > max)
            {
                max = val;
            }
        }

        // Children are matched to the list by position, so the grid must hold one child per entry
        // in the order CreateItems built them.
        for (int i = 0; i < m_grid.childCount; i++)
        {
            Transform trans = m_grid.GetChild(i);
            CharacterTotalIntimateItem item = trans.GetComponent<CharacterTotalIntimateItem>();
            bool showCrown = max > 0f && listVal[i] == max;
            item.UpdateUI(m_listIntimates[i], showCrown);
        }
    }
}
