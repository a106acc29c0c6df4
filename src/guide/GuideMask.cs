/*
 * Drives a shader mask that leaves one rectangle or circle uncovered. Positions and sizes are
 * divided by the mask image's width and written to the material, together with the _IsCircle
 * switch that chooses the shape.
 */
using UnityEngine;
using UnityEngine.UI;
namespace guide
{
    /// <summary>
    /// The mask with shaders.
    /// </summary>
    public class GuideMask : MonoBehaviour
    {
        public Image maskImage;
        private float maskSize = 1f;

        private void Awake()
        {
            RectTransform transform = maskImage.transform as RectTransform;
            // All later values, horizontal and vertical alike, are divided by this width; for
            // example, with a width of 1080, x = 540 becomes 0.5.
            maskSize = transform.sizeDelta.x;
        }

        public void DisableMask()
        {
            maskImage.enabled = false;
        }

        public void SetFocusAsRectangle(Vector2 rectCenter, float w, float h)
        {
            maskImage.enabled = true;
            Vector4 maskVector = Vector4.zero;
            maskVector.x = TransScreen2UV(rectCenter.x);
            maskVector.y = TransScreen2UV(rectCenter.y);
            maskVector.z = TransScreen2UV(w);
            maskVector.w = TransScreen2UV(h);
            // The shape flag is set together with its parameters, so the shader reads the vector
            // that matches the chosen shape.
            maskImage.material.SetInt("_IsCircle", 0);
            maskImage.material.SetVector("_RectangleMask", maskVector);
            // Marks the material dirty so the image redraws with the new parameters.
            maskImage.SetMaterialDirty();
        }

        public void SetFocusAsCircle(Vector2 circleCenter, float radius)
        {
            maskImage.enabled = true;
            Vector4 maskVector = Vector4.zero;
            maskVector.x = TransScreen2UV(circleCenter.x);
            maskVector.y = TransScreen2UV(circleCenter.y);
            maskVector.z = TransScreen2UV(radius);

            maskImage.material.SetInt("_IsCircle", 1);
            maskImage.material.SetVector("_CircleMask", maskVector);
            maskImage.SetMaterialDirty();
        }

        private float TransScreen2UV(float screenSize)
        {
            float result = screenSize / maskSize;
            return result;
        }
    }
}
