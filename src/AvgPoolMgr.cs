/*
 * Holds two GameObject pools, one for backgrounds and one for Spine objects, both created with the
 * same root object in InitWithRootObj, while Clear empties whichever pools exist.
 */
using UnityEngine;

public class AvgPoolMgr

{
	public GameObjectPool avgBgPool;
	public GameObjectPool spinePool;

	public void InitWithRootObj(GameObject rootObj)
	{
		avgBgPool = new GameObjectPool();
		//初始化对象池
		avgBgPool.InitPool(GameObjectPool.PoolType.AvgBg, 4);
		avgBgPool.SetRootGameObject(rootObj);

		spinePool = new GameObjectPool();
		//初始化对象池
		spinePool.InitPool(GameObjectPool.PoolType.Spine, 6);
		spinePool.SetRootGameObject(rootObj);
	}

	public void Clear()
	{
		if (avgBgPool != null)
		{
			avgBgPool.ClearAll();
		}

		if (spinePool != null)
		{
			spinePool.ClearAll();
		}
	}
}
