/*
 * Shows one book choice for the registration guide. InitWith stores an index and a callback, then
 * loads the named sprite from an asset bundle onto the image. Start wires the button so that a
 * click passes the stored index back through the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using AssetBundles;
using AssetBundles.Manager;


public class GuideBookButton : MonoBehaviour
{
    public Image bookNameImage;
    public Button itemButton;
    Callback<int> callback;
    int index;

    public void InitWith(int index, string bookName, Callback<int> callback)
    {
        this.callback = callback;
        this.index = index;
        AssetBundleLoadAssetOperation operation = AssetBundleManager.Instance.LoadAsset(bookName, typeof(Sprite), true);
        if (operation != null)
        {
            // A missing sprite leaves the image unchanged, but the bundle is still unloaded.
            Sprite bookNameSprite = operation.GetAsset<Sprite>();
            if (bookNameSprite != null)
            {
                bookNameImage.sprite = bookNameSprite;
            }
            AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(bookName);
        }
    }

    void Start()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    void OnItemButtonClick()
    {
        if (callback != null)
        {
            callback(index);
        }
    }
}
