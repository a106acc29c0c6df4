/*
 * Holds a text position plus mesh vertices, UVs and triangle indices.
 */
using UnityEngine;
public class InlineSpriteInfo
{
    public Vector3 textpos;
    public Vector3[] vertices;
    public Vector2[] uv;
    public int[] triangles;

}
