using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A UI image showing what the camera of its CameraModel renders (a spine character) through a
/// render texture. Colour and alpha tint the image.
/// </summary>
[RequireComponent(typeof(RawImage))]
public class CameraImage : MonoBehaviour
{
    public static string AssetName = "CameraImage";

    public RawImage rawImage;

    private CameraModel cameraModel;
    private RenderTexture renderTexture;

    public RawImage GetRawImage()
    {
        if (rawImage == null)
        {
            rawImage = GetComponent<RawImage>();
        }
        return rawImage;
    }

    public Color Color
    {
        get
        {
            return GetRawImage().color;
        }
        set
        {
            GetRawImage().color = value;
        }
    }

    public float Alpha
    {
        get
        {
            return GetRawImage().color.a;
        }
        set
        {
            Color color = GetRawImage().color;
            color.a = value;
            GetRawImage().color = color;
        }
    }

    public void InitWithTextureSize(int width, int height)
    {
        renderTexture = new RenderTexture(width, height, 24);
        GetRawImage().texture = renderTexture;
        BindCameraTexture();
    }

    public void SetCameraModel(CameraModel model)
    {
        cameraModel = model;
        BindCameraTexture();
    }

    public CameraModel GetCameraModel()
    {
        return cameraModel;
    }

    /// <summary>
    /// The component of the given type on the model now under the camera, or null.
    /// </summary>
    public Component GetCameraModelChildBehavour(Type type)
    {
        if (cameraModel == null || cameraModel.GetChildModel() == null)
        {
            return null;
        }
        return cameraModel.GetChildModel().GetComponent(type);
    }

    /// <summary>
    /// Null goes back to the default UI material.
    /// </summary>
    public void SetRawImageMaterial(Material material)
    {
        GetRawImage().material = material;
    }

    private void BindCameraTexture()
    {
        if (cameraModel != null && cameraModel.mCamera != null && renderTexture != null)
        {
            cameraModel.mCamera.targetTexture = renderTexture;
        }
    }
}
