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
}
