/*
 * Pools GameObjects by asset name. Idle objects sit inactive under a root object in per-name
 * lists, and objects handed out are tracked in usedList so ClearAll can also destroy them.
 * InitPool creates the loader, and SetRootGameObject must be called before anything is restored.
 * PrepareGameObject tops up the idle list by loading the prefab and cloning it. GetGameObject
 * takes from the front of a list and RestoreGameObject puts an object back at the end.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameObjectPool
{
    private Dictionary<string, List<GameObject>> poolDic = new Dictionary<string, List<GameObject>>();
    private List<GameObject> usedList = new List<GameObject>();

    private BookObjectMgr bookObjectMgr;

    private GameObject rootObject;

    public enum PoolType
    {
        AvgBg,
        Spine,
        AudioClip
    }
    private PoolType poolType;

    public GameObjectPool()
    {
    }

    public void InitPool(PoolType poolType, int catchObjCount)
    {
        this.poolType = poolType;
        bookObjectMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, catchObjCount);
    }

    public void SetRootGameObject(GameObject rootObj)
    {
        rootObject = rootObj;
    }

    public void PrepareGameObject(string seriesName,string assetName, int catcheCount, Callback<bool> callback)
    {
        // Counts only idle objects. For example, catcheCount 3 with 1 idle gives 2 new objects:
        // the loaded one plus one clone.
        int needNewCount = catcheCount - this.HasGameObjectCount(assetName);
        if(needNewCount == 0)
        {
            callback(true);
            return;
        }
        else
        {
            bookObjectMgr.SetGameObjectValue(seriesName, assetName, null, (arg1, arg2) =>
            {
                GameObject prefab= arg2 as GameObject;
                if (null == prefab)
                {
                    LoveLog.ErrorFormat(LoveLogTag.GameObjectPool, "Load GameObject error,assetName = {0} seriesName = {1}", assetName, seriesName);
                }
                else
                {
                    // The loaded object itself becomes the first pooled instance, so the loop
                    // below clones needNewCount minus one more.
                    RestoreGameObject(prefab, assetName);
                    //clone new bg ,and set it false;
                    for (int i = 0; i < needNewCount - 1; i++)
                    {
                        GameObject cloneAvgBg=UnityEngine.Object.Instantiate(prefab);
                        RestoreGameObject(cloneAvgBg, assetName);
                    }
                }

                if (null != callback)
                {
                    // Reports success only when the load produced a GameObject.
                    callback(null != prefab);
                }
            });
        }
    }

    public int HasGameObjectCount(string assetName)
    {
        if (this.poolDic.ContainsKey(assetName))
        {
            return this.poolDic[assetName].Count;
        }
        return 0;
    }

    public GameObject GetGameObject(string assetName)
    {
        // Returns null when nothing idle is left under that name; callers must prepare the object
        // first or handle null.
        if (this.HasGameObjectCount(assetName) == 0)
        {
            return null;
        }
        List<GameObject> gameObjects = this.poolDic[assetName];
        // Takes the oldest idle object, then activates it and records it as in use.
        GameObject gameObject = gameObjects[0];
        gameObjects.RemoveAt(0);
        gameObject.SetActive(true);
        this.usedList.Add(gameObject);
        return gameObject;
    }

    public void RestoreGameObject(GameObject obj, string assetName)
    {
        // Resets the transform and hides the object. It is renamed to the key so a later restore
        // can use obj.name again.
        obj.transform.SetParent(this.rootObject.transform);
        obj.transform.position = Vector3.zero;
        obj.transform.localScale = Vector3.one;
        obj.SetActive(false);
        obj.name = assetName;

        List<GameObject> list;
        if (this.poolDic.ContainsKey(assetName))
        {
            list = this.poolDic[assetName];
        }
        else
        {
            list = new List<GameObject>();
            this.poolDic.Add(assetName, list);
        }

        // Objects that were never handed out, such as freshly loaded ones, are simply added.
        if (this.usedList.Contains(obj))
        {
            this.usedList.Remove(obj);
        }

        list.Add(obj);
    }

    public void ClearAll()
    {
        var enumerator = this.poolDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            List<GameObject> gameObjectList = enumerator.Current.Value;
            for (int j = 0; j < gameObjectList.Count; j++)
            {
                // Destroys the idle objects and the ones still handed out, then releases the
                // loader.
                GameObject.DestroyImmediate(gameObjectList[j]);
            }

            gameObjectList.Clear();
        }

        this.poolDic.Clear();
        for (int i = 0; i < this.usedList.Count; i++)
        {
            GameObject.DestroyImmediate(this.usedList[i]);
        }

        this.usedList.Clear();

        bookObjectMgr.Destroy();
    }
}
