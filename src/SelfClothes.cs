/*
 * Swaps the displayed expression sprite on a single Image.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelfClothes : MonoBehaviour
{
    public Image expressionTexture;
    public void SetExpression(Sprite expresssion)
    {
        expressionTexture.sprite = expresssion;
    }
}
