/*
 * Builds a full-screen mask texture for the guide overlay: a template found by name in the
 * serialized masks list is stamped onto a transparent screen-sized canvas at a given position. The
 * result becomes the _MaskTex of the mask Image's material. Each SetMask call destroys the
 * previous generated texture and OnDestroy frees the last one, so at most one generated texture is
 * alive.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace guide
{
    public class GuideMaskV2 : MonoBehaviour
    {
        public Image maskImage;

        private Texture2D lastMaskTex;

        public List<MaskTexture> masks;

        public void DisableMask()
        {
            maskImage.enabled = false;
        }

        public void SetMask(string txName, Vector2 position)
        {
            Texture2D tx = GetTexture(txName);
            if (null == tx)
            {
                // An unknown mask name leaves the current mask and its enabled state unchanged.
                return;
            }
            Vector2 screenSize = WindowMgr.Instance.curRealResolution;
            int screenW = (int)screenSize.x;
            int screenH = (int)screenSize.y;
            if (null != lastMaskTex)
            {
                Destroy(lastMaskTex);
            }
            Texture2D final = new Texture2D(screenW, screenH, TextureFormat.RGBA32, false);
            lastMaskTex = final;
            int txWidth = tx.width;
            int txHeight = tx.height;
            //应该让导图片图片时使用左下是图片中心，现在不能改，只能用代码适配一下
            int areaX = (int)position.x - txWidth / 2;
            int areaY = (int)position.y - txHeight / 2;
            // Clamping keeps the template inside the screen-sized texture; e.g. x = -50 becomes 0.
            areaX = NormalizeValue(areaX, 0, screenW - txWidth);
            areaY = NormalizeValue(areaY, 0, screenH - txHeight);
            Color opaque = new Color(0, 1, 0, 0);
            for (int i = 0; i < screenW; i++)
            {
                for (int j = 0; j < screenH; j++)
                {
                    final.SetPixel(i, j, opaque);
                }
            }
            Color[] originelColors = tx.GetPixels(0, 0, txWidth, txHeight);
            final.SetPixels(areaX, areaY, txWidth, txHeight, originelColors);
            maskImage.enabled = true;
            // Apply uploads the pixel edits; without it the material would sample stale data.
            final.Apply(false);
            maskImage.material.SetTexture("_MaskTex", final);
            // Marks the material dirty so the UI redraws with the new mask.
            maskImage.SetMaterialDirty();
        }

        private void OnDestroy()
        {
            if (null != lastMaskTex)
            {
                Destroy(lastMaskTex);
                lastMaskTex = null;
            }
        }

        private int NormalizeValue(int value, int min, int max)
        {
            if (value < min)
            {
                return min;
            }
            if (value > max)
            {
                return max;
            }
            return value;
        }

        private Texture2D GetTexture(string txName)
        {
            if (null == masks)
            {
                return null;
            }
            for (int i=0; i < masks.Count; i++)
            {
                // The first entry with a matching name wins; later duplicates are ignored.
                if (masks[i].name == txName)
                {
                    return masks[i].texture;
                }
            }
            return null;
        }
    }
    [System.Serializable]
    public class MaskTexture
    {
        public string name;
        public Texture2D texture;

    }

}
