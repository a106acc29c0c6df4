/*
 * Shows one CG preview in a paged list. It loads the CG's prefab asynchronously through the given
 * cache, puts it under this item, and records the image used for sharing. It also sets the lock
 * overlay and the click callback from the item's status. The item data and share image are exposed
 * so the owning window can work on the current page.
 */
using PB;
using System;
using UnityEngine;
using UnityEngine.UI;

public class PreviewCGItem : MonoBehaviour
{
    public AutoSize m_lock;
    public GameObject m_loading;
    ItemInstance m_cgItem;
    Action<ItemInstance> m_clickCallback;

    //抖动层中分享界面的图片显示在中心位置
    Image m_imgShare;

    /// <summary>
    /// Share image from the loaded prefab; it stays null until the asynchronous load finishes.
    /// </summary>
    public ItemInstance itemData { get { return m_cgItem; } }
    public Image imgShare { get { return m_imgShare; } }

    public void InitWith(ItemInstance cgItem, Action<ItemInstance> callback, BookObjectMgr objCatche)
    {
        m_cgItem = cgItem;
        m_clickCallback = callback;

        //加载动画
        objCatche.SetGameObjectValue(m_cgItem.Template.Series, m_cgItem.Template.CharacterGraph.Asset, null, (UnityEngine.Object go, UnityEngine.Object loadObj) =>
        {
            GameObject cgObj = loadObj as GameObject;
            cgObj.transform.SetParent(transform);
            // Placed first among its siblings so the lock and loading elements draw over the CG.
            cgObj.transform.SetAsFirstSibling();
            cgObj.transform.localScale = Vector3.one * 0.6f;
            cgObj.transform.localEulerAngles = Vector3.zero;
            cgObj.transform.localPosition = Vector3.zero;

            // The share image is looked up at a fixed child path inside the loaded prefab.
            m_imgShare = cgObj.transform.Find("ShakeLayer/background").GetComponent<Image>();

            //按钮功能
            //未解锁的不给点击
            if (m_cgItem.Graph.Status != CollectionStatus.Unlocked)
                GetComponent<Button>().onClick.AddListener(OnClickItem);
            m_loading.gameObject.SetActive(false);

            //关闭粒子特效
            ParticleSystem[] particles = cgObj.GetComponentsInChildren<ParticleSystem>();
            if (particles != null && particles.Length > 0)
            {
                for (int i = 0; i < particles.Length; i++)
                {
                    particles[i].gameObject.SetActive(false);
                }
            }
        }
        );

        // The lock overlay is the parent of m_lock. It shows, with the template's text, only when
        // the status is Unlocked.
        m_lock.transform.parent.gameObject.SetActive(m_cgItem.Graph.Status == CollectionStatus.Unlocked);
        if (m_cgItem.Graph.Status == CollectionStatus.Unlocked)
        {
            m_lock.GetComponentInChildren<Text>().text = m_cgItem.Template.CharacterGraph.ShowText;
            m_lock.AdjustSize();
        }
    }

    void OnClickItem()
    {
        if (m_clickCallback != null)
            m_clickCallback(m_cgItem);
    }   
}
