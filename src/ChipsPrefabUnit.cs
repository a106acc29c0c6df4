/*
 * Draws one chip. When complete, all three images are hidden; otherwise the cover shows only while
 * locked, and exactly one of the normal or special frames shows.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChipsPrefabUnit : MonoBehaviour
{
    public Image imageChip;
    public Image imageFrameNormal;
    public Image imageFrameSpecial;

    public void SetState(bool isUnlock, bool isSpecial, bool isComplete = false)
    {
        if (isComplete)
        {
            imageChip.enabled = false;
            imageFrameNormal.enabled = false;
            imageFrameSpecial.enabled = false;
        }
        else
        {
            imageChip.enabled = !isUnlock;
            imageFrameNormal.enabled = !isSpecial;
            imageFrameSpecial.enabled = isSpecial;
        }
    }
}
