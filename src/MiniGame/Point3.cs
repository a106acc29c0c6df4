using UnityEngine;

/// <summary>
/// A 3D point in a mini-game config, written in JSON as {"x":..,"y":..,"z":..}; z may be left out.
/// </summary>
public class Point3
{
    public float x;
    public float y;
    public float z;

    public Vector3 Vector3()
    {
        return new Vector3(x, y, z);
    }
}
