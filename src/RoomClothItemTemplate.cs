/*
 * Holds inspector references for one clothing list entry, such as its name, icon, wear and unlock
 * buttons, count and tags; it adds no behaviour.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RoomClothItemTemplate : MonoBehaviour
{
    public Text     nameText;
    public Transform unlockTrans;
    public Transform wearStatus;
    public Transform iconTrans;
    public Button   wearButton;
    public Button   unlockButton;

    public Transform countTrans;
    public Text     countTxt;
    public Text     getDescriptionTxt;

    public Transform tagRoot;
    public Text      tagTxt;
    public Transform newTag;


    private void Start()
    {
    }

}
