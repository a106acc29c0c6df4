/*
 * A UI graphic that empties its mesh, so it draws nothing but still has a rect that raycasts can
 * hit.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 响应射线检测的空图形
/// </summary>
public class NoDrawingRayCast : MaskableGraphic
{
    protected NoDrawingRayCast()
    {
        useLegacyMeshGeneration = false;
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        toFill.Clear();
    }
}
