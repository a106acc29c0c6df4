/*
 * Plays background animation prefabs named in the story data. When the name matches the Animator
 * already under this object, InAnim only fires a trigger on it; otherwise it destroys all
 * children, loads the named prefab through avgBgMgr, parents it here and fires the trigger once it
 * exists. Data without a prefab name clears all children. The other transition phases do nothing,
 * and the loader is released in OnDestroy.
 */
using UnityEngine;

public class StoryBgAnimUnit : AvgModuleBase, IStoryUnitTranslate
{
    private Animator m_animUnit;
    private BookObjectMgr avgBgMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 10);
    
    public Animator animUnit
    {
        get
        {
            // Caches the first Animator found under this object; Unity's null check is true for a
            // destroyed object, so after the children are destroyed the next access searches
            // again.
            if (m_animUnit == null)
            {
                m_animUnit = GetComponentInChildren<Animator>();
            }
            return m_animUnit;
        }
    }

    public override void InitModule()
    {
        base.InitModule();

        for (int i = 0; i < transform.childCount; i++)
        {
            Object.Destroy(transform.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// 通过animData中的数据，播放场景中的动画
    /// </summary>
    /// <param name="data"></param>
    public void InAnim(PB.AvgStoryData data)
    {
        if (data != null && data.AvgBgAnimUnit != null && !string.IsNullOrEmpty(data.AvgBgAnimUnit.AnimPrefabName))
        {
            // A match means the prefab is already present, so only the trigger is fired.
            if (animUnit != null && animUnit.name.Equals(data.AvgBgAnimUnit.AnimPrefabName))
            {
                if (!string.IsNullOrEmpty(data.AvgBgAnimUnit.AnimTriggerName))
                {
                    animUnit.SetTrigger(data.AvgBgAnimUnit.AnimTriggerName);
                }
            }
            else
            {
                for (int i = 0; i < transform.childCount; i++)
                {
                    Object.Destroy(transform.GetChild(i).gameObject);
                }

                //场景动画序列帧列表
                string assetName = data.AvgBgAnimUnit.AnimPrefabName;
                if (!string.IsNullOrEmpty(assetName))
                {
                    avgBgMgr.SetGameObjectValue(AvgStoryCtrl.Instance.bookSeriesName, assetName, null,
                        (obj, bgObj) =>
                        {
                            GameObject bgObject = bgObj as GameObject;
                            if (bgObject != null)
                            {
                                bgObject.transform.SetParent(transform);
                                // Renamed to the asset name so a later call with the same prefab
                                // name can match it and skip reloading.
                                bgObject.name = assetName;
                                bgObject.transform.localScale = Vector3.one;
                                bgObject.transform.localEulerAngles = Vector3.zero;
                                // The trigger fires only after the load, because animUnit finds
                                // its Animator in the new child.
                                if (animUnit != null && !string.IsNullOrEmpty(data.AvgBgAnimUnit.AnimTriggerName))
                                {
                                    animUnit.SetTrigger(data.AvgBgAnimUnit.AnimTriggerName);
                                }
                            }
                        });
                }
            }
        }
        else
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                Object.Destroy(transform.GetChild(i).gameObject);
            }
        }
    }

    public void OutAnim(PB.AvgStoryData data)
    {
    }

    public void SubInAnim(PB.AvgStoryData data)
    {
    }

    public void SubOutAnim(PB.AvgStoryData data)
    {
    }

    private void OnDestroy()
    {
        avgBgMgr.Destroy();
    }
}
