/*
 * Exposes only a static asset name string for this component.
 */
using UnityEngine;

public class PropCollectionItem : MonoBehaviour
{
    public static string AssetName = "PropCollectionItem";
}
