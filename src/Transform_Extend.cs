using UnityEngine;

public static class Transform_Extend
{
    public static void SetParent(this Transform self, Transform parent, Vector3 localPos, Vector3 localScale)
    {
        // Parents without keeping world position, so the local position and scale set next are
        // relative to the new parent.
        self.SetParent(parent, false);

        self.localPosition = localPos;

        self.localScale = localScale;
    }

    /// <summary>
    /// Places a node as a mini-game config says; a RectTransform by its anchored position, any
    /// other transform by its local position. A missing placement leaves it where it is.
    /// </summary>
    public static void SetPosition(this Transform self, MiniGameTransform miniGameTransform)
    {
        if (miniGameTransform == null || miniGameTransform.anchoredPosition == null)
        {
            return;
        }

        RectTransform rect = self as RectTransform;
        if (rect != null)
        {
            rect.anchoredPosition = miniGameTransform.anchoredPosition.Vector2();
        }
        else
        {
            self.localPosition = miniGameTransform.anchoredPosition.Vector2();
        }
    }

    /// <summary>
    /// Sets the size of a rect whose anchors meet in one point (there the size is sizeDelta).
    /// </summary>
    public static void SetRectSize(this RectTransform self, float width, float height)
    {
        self.sizeDelta = new Vector2(width, height);
    }
}
