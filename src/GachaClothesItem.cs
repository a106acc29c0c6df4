/*
 * Shows one garment: its background picture comes from the sprite cache, and its chip grid is a
 * fresh instance of the garment's chip prefab from an asset bundle. Unlock and skip calls are
 * passed on to that grid. InitWith must run before Count, UnlockChips or SkipUnlockAnim, because
 * chipsPrefab is null until then.
 */
using UnityEngine;
using system = AssetBundles.Manager.AssetBundleManager;
using UnityEngine.UI;

public class GachaClothesItem : MonoBehaviour
{
    public Image imgClothes;
    public Transform chipParent;
    [HideInInspector]
    public ChipsPrefab chipsPrefab;

    private PB.ItemInstance curData;

    public int Count { get { return chipsPrefab.chipsList.Count; } }

    public void InitWith(PB.ItemInstance clothesInfo, BookObjectMgr clothesCatche, BookObjectMgr chipCatche)
    {
        curData = clothesInfo;
        clothesCatche.SetImageValue(imgClothes, clothesInfo.Template.Series, clothesInfo.Template.Clothes.BackgroundPic);
        if (chipsPrefab != null)
        {
            // The previous grid is destroyed, so repeated InitWith calls never stack grids.
            GameObject.Destroy(chipsPrefab.gameObject);
        }
        var asset = system.Instance.LoadAsset(clothesInfo.Template.Clothes.ChipPrefab, typeof(GameObject), true);
        var gob = asset.GetAsset<GameObject>();
        GameObject item = GameObject.Instantiate(gob);
        item.transform.SetParent(chipParent, Vector3.zero, Vector3.one);
        chipsPrefab = item.GetComponent<ChipsPrefab>();
        chipsPrefab.InitWith(clothesInfo);
        // The bundle is unloaded only after the instance has been created and initialised.
        system.Instance.UnloadAssetBundleWithAssetName(clothesInfo.Template.Clothes.ChipPrefab);
    }
    public void UnlockChips(Google.Protobuf.Collections.RepeatedField<PB.ChipStruct> newChips, Callback callback)
    {
        chipsPrefab.UnlockChipsAnim(newChips, callback);
    }
    public void SkipUnlockAnim()
    {
        chipsPrefab.SkipUnlockAnim();
    }
}
