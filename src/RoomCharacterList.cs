/*
 * Animates a panel open and closed by tweening motionRoot's scale, activating the object before
 * growing it and deactivating it only after shrinking ends.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RoomCharacterList : MonoBehaviour
{
    public RectTransform motionRoot;
    public Button       characterListCloseBtn;
    public Dropdown     rankDropdown;
    public Transform    characterListContentRoot;
    public Transform    characterListItemTemplate;

    #region Script Methods
    public void Show(Callback complateCallback)
    {
        gameObject.SetActive(true);
        // Starts near zero so the panel visibly grows; the callback waits for the tween.
        motionRoot.localScale = Vector3.one * 0.02f;
        motionRoot.DOScale(1, 0.4f).OnComplete(()=>
        {
            gameObject.SetActive(true);
            complateCallback?.Invoke();
        });
    }

    public void Hide()
    {
        motionRoot.DOScale(0.1f, 0.4f).OnComplete(() =>
        {
            gameObject.SetActive(false);
        });
    }

    #endregion
}
