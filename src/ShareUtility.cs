/*
 * Static texture helpers for building share images. Most entry points first copy a sprite or
 * texture into a CPU-readable Texture2D through a temporary RenderTexture (GetReadableTexture).
 * They then crop, composite or resize that copy with GetPixels/SetPixels and
 * TextureScale.Bilinear. The resize helpers hand a texture to TextureScale.Bilinear and keep using
 * that same object afterward. Returned textures are either new or the caller's own, and releasing
 * them is left to the caller; only some methods destroy their intermediates.
 */
using UnityEngine;
using UnityEngine.UI;

public static class ShareUtility
{
    /// <summary>
    /// Copies a texture, readable or not, into a new CPU-side Texture2D. The GPU blit into a
    /// temporary RenderTexture puts the pixels where ReadPixels can reach them, because ReadPixels
    /// reads from whatever RenderTexture is active.
    /// </summary>
    public static Texture2D GetReadableTexture(Texture2D _texture)
    {
        RenderTexture renderTexture = RenderTexture.GetTemporary(
            _texture.width,
            _texture.height,
            0,
            RenderTextureFormat.Default,
            RenderTextureReadWrite.Linear);
        Graphics.Blit(_texture, renderTexture);
        // The active RenderTexture is saved here and restored after reading, so the caller's
        // render state is left as it was; the temporary target then goes back to the pool.
        RenderTexture previous = RenderTexture.active;
        RenderTexture.active = renderTexture;
        Texture2D readableTexture = new Texture2D(_texture.width, _texture.height);
        readableTexture.ReadPixels(new Rect(0, 0, renderTexture.width, renderTexture.height), 0, 0);
        readableTexture.Apply();
        RenderTexture.active = previous;
        RenderTexture.ReleaseTemporary(renderTexture);
        return readableTexture;
    }
    
    /// <summary>
    /// With both resize values at zero, the whole readable copy of the sprite's texture is
    /// returned. Otherwise a block the size of the sprite rect is copied from the texture's
    /// bottom-left corner, and the intermediate copy is destroyed.
    /// </summary>
    public static Texture2D GetTexture2DFromImg(Image _img, int _resizeW = 0, int _resizeH = 0)
    {
        Texture2D readableTexture = GetReadableTexture(_img.sprite.texture);
        if (_resizeW == 0 && _resizeH == 0)
        {
            return readableTexture;
        }
            
        int w = Mathf.FloorToInt(_img.sprite.rect.width);
        int h = Mathf.FloorToInt(_img.sprite.rect.height);
        Color[] c = readableTexture.GetPixels(0,0, w, h);
        Texture2D t = new Texture2D(w, h);
        t.SetPixels(c);
        t.Apply();
        Object.Destroy(readableTexture);

        // Resizing needs both sizes to be positive; a single positive size still crops but does
        // not resize.
        if (_resizeW > 0 && _resizeH > 0)
            TextureScale.Bilinear(t, _resizeW, _resizeH);
        return t;
    }

    /// <summary>
    /// Floors the sizes, so 750.6 by 1334.2 gives 750 by 1334, and makes the camera named
    /// ShareConst.SHARE_CAMERA_NAME render into the new target. That camera object must be active
    /// for GameObject.Find to see it, and the caller owns the returned texture.
    /// </summary>
    public static RenderTexture GetCameraRT(float _w, float _h)
    {
        //不能设置Depth，不然会遮挡unity自带界面，保留unity相机原有功能
        RenderTexture cameraRT = new RenderTexture(Mathf.FloorToInt(_w), Mathf.FloorToInt(_h), 0);

        GameObject.Find(ShareConst.SHARE_CAMERA_NAME).GetComponent<Camera>().targetTexture = cameraRT;
        return cameraRT;
    }
    
    /// <summary>
    /// Makes _cameraRT the active target, because ReadPixels reads from the active target, then
    /// copies all of it into a new texture. The active target stays set to _cameraRT afterward.
    /// </summary>
    public static Texture2D GetTexture2DFromTxt(RenderTexture _cameraRT)
    {
        //API:接着再从这个RenderTexture里获取出Texture2D并保存至本地。
        RenderTexture.active = _cameraRT;
        Texture2D t = new Texture2D(_cameraRT.width, _cameraRT.height);
        t.ReadPixels(new Rect(0, 0, _cameraRT.width, _cameraRT.height), 0, 0);
        t.Apply();
        return t;
    }

    /// <summary>
    /// Builds a _w by _h fully white ARGB32 texture without mipmaps; for example, 2 by 3 fills 6
    /// pixels.
    /// </summary>
    public static Texture2D GetWhiteTexture2D(int _w, int _h)
    {
        Texture2D t = new Texture2D(_w, _h, TextureFormat.ARGB32, false);
        var fillColor = Color.white;
        var fillColorArray = new Color[_w * _h];
        for (int i = 0; i < fillColorArray.Length; ++i)
        {
            fillColorArray[i] = fillColor;
        }
        t.SetPixels(fillColorArray);
        t.Apply();
        return t;
    }

    /// <summary>
    /// Centre-crops the sprite to a square whose side is the shorter dimension of its rect.
    /// Coordinates are taken from the texture's origin, while sizes come from the sprite rect.
    /// </summary>
    public static Texture2D CropImgToSquare(Image _img, int _resizeW = 0, int _resizeH = 0)
    {
        Texture2D readTexture = GetReadableTexture(_img.sprite.texture);
        int w = Mathf.FloorToInt(_img.sprite.rect.width);
        int h = Mathf.FloorToInt(_img.sprite.rect.height);
        // A square rect returns the whole readable copy as it is, and the resize values are not
        // applied.
        if (w == h)
        {
            return readTexture;
        }
        else
        {
            int newWHLength = 0;
            Color[] c = null;
            if (w > h)
            {
                // For a 300 by 200 rect the excess of 100 is split evenly: startX is 50, and the
                // 200 by 200 block at columns 50 to 249 is kept. An odd excess such as 101 rounds
                // down to 50.
                int startX = (w - h) / 2;
                //w = h + x*2
                //startX = x    (w - h)/2

                newWHLength = h;
                c = readTexture.GetPixels(startX, 0, newWHLength/*距离w,距离h*/, newWHLength);

            }
            else if (w < h)
            {
                // Tall rects use the same split on the vertical axis, with y counted from the
                // bottom row as in Unity texture coordinates.
                int startY = (h - w) / 2;
                newWHLength = w;
                c = readTexture.GetPixels(0, startY, newWHLength, newWHLength);
            }
            Texture2D t = new Texture2D(newWHLength, newWHLength);
            t.SetPixels(c);
            t.Apply();

            // Resizing runs only when both target sizes are positive.
            if (_resizeW > 0 && _resizeH > 0)
                TextureScale.Bilinear(t, _resizeW, _resizeH);
            return t;
        }
    }

    /// <summary>
    /// 把传入的图片，从传入的ypox起，竖着切掉长度为HeightLen的图片 返回
    /// </summary>
    /// <param name="_img"></param>
    /// <param name="_startY"></param>
    /// <param name="_resizeH"></param>
    /// <returns></returns>
    public static Texture2D CropImgWithHeigth(Image _img, int _startY, int _resizeH)
    {
        Texture2D readTexture = GetReadableTexture(_img.sprite.texture);
        int w = Mathf.FloorToInt(_img.sprite.rect.width);
        Color[] c = null;
        // Keeps the full rect width and _resizeH rows starting _startY rows above the bottom; for
        // example, _startY 100 and _resizeH 400 keep rows 100 to 499.
        c = readTexture.GetPixels(0, _startY, w, _resizeH);

        Texture2D t = new Texture2D(w, _resizeH);
        t.SetPixels(c);
        t.Apply();

        return t;
    }

    /// <summary>
    /// Texture overload of the strip crop. The width comes from the texture itself, and no readable
    /// copy is made, so _texture must already allow GetPixels.
    /// </summary>
    public static Texture2D CropImgWithHeigth(Texture2D _texture, int _startY, int _resizeH)
    {
        int w = Mathf.FloorToInt(_texture.width);
        Color[] c = null;
        c = _texture.GetPixels(0, _startY, w, _resizeH);

        Texture2D t = new Texture2D(w, _resizeH);
        t.SetPixels(c);
        t.Apply();

        return t;
    }

    /// <summary>
    /// Vertical strip with the full rect height: _startX 50 and _resizeW 200 keep columns 50 to
    /// 249.
    /// </summary>
    public static Texture2D CropImgWithWidth(Image _img, int _startX, int _resizeW)
    {
        Texture2D readTexture = GetReadableTexture(_img.sprite.texture);
        int h = Mathf.FloorToInt(_img.sprite.rect.height);
        Color[] c = null;
        c = readTexture.GetPixels(_startX, 0, _resizeW, h);

        Texture2D t = new Texture2D(_resizeW, h);
        t.SetPixels(c);
        t.Apply();

        return t;
    }

    /// <summary>
    /// 把前景图贴到背景图的指定位置，生成JPG用的图片
    /// </summary>
    /// <param name="_bg"></param>
    /// <param name="_front"></param>
    /// <param name="_frontX"></param>
    /// <param name="_frontY"></param>
    /// <returns></returns>
    public static Texture2D MergeShareJpg(Image _bg, Image _front, int _frontX, int _frontY)
    {
        Texture2D bgTexture2d = GetTexture2DFromImg(_bg);
        Texture2D frontTexture2d = GetTexture2DFromImg(_front);

        Color[] cBG = bgTexture2d.GetPixels();
        Color[] cFront = frontTexture2d.GetPixels();
        Texture2D mergedList = new Texture2D(bgTexture2d.width, bgTexture2d.height);
        // The background goes in first, so after the front block is written over it the remaining
        // pixels are still background. Front pixels replace background pixels, alpha included,
        // with no blending.
        mergedList.SetPixels(cBG);
        //_frontX 设置图 在 bg上
        mergedList.SetPixels(_frontX, _frontY, frontTexture2d.width, frontTexture2d.height, cFront);

        mergedList.Apply();
        return mergedList;
    }
    
    /// <summary>
    /// Same overwrite merge as the Image overload, but the inputs are read directly, so both must
    /// already allow GetPixels.
    /// </summary>
    public static Texture2D MergeShareJpg(Texture2D _bgTexture, Texture2D _frontTexture, int _frontX, int _frontY) 
    {
        Color[] cBG = _bgTexture.GetPixels();
        Color[] cFront = _frontTexture.GetPixels();
        Texture2D mergedList = new Texture2D(_bgTexture.width, _bgTexture.height);
        mergedList.SetPixels(cBG);
        //_frontX 设置图 在 bg上
        mergedList.SetPixels(_frontX, _frontY, _frontTexture.width, _frontTexture.height, cFront);

        mergedList.Apply();
        return mergedList;
    }

    /// <summary>
    /// Alpha-blends the front texture over the background at (_frontX, _frontY). It places the
    /// front on a transparent layer the size of the background, blends that layer over the
    /// background pixel by pixel, and then destroys the three intermediate textures.
    /// </summary>
    public static Texture2D MergeSharePng(Texture2D _bgTexture, Texture2D _frontTexture, int _frontX, int _frontY) 
    {
        Texture2D bgReadableTexture = GetReadableTexture(_bgTexture);
        Texture2D frontTexture = GetReadableTexture(_frontTexture);
        Color[] cFront = frontTexture.GetPixels();
        
        Texture2D empty = new Texture2D(bgReadableTexture.width, bgReadableTexture.height, TextureFormat.ARGB32,false);
        Color emptyColor = Color.clear;
        var colorArray = new Color[bgReadableTexture.width * bgReadableTexture.height];
        for (int i = 0; i < colorArray.Length; ++i)
        {
            colorArray[i] = emptyColor;
        }
        empty.SetPixels(colorArray);
        // Putting the front on a full-size clear layer makes both pixel arrays the same length, so
        // index i refers to the same pixel in each.
        empty.SetPixels(_frontX, _frontY, frontTexture.width, frontTexture.height, cFront);

        empty.Apply();
        
        Color[] colorsTop = empty.GetPixels();
        Color[] colorsBackground = bgReadableTexture.GetPixels();
    
        int length = colorsBackground.Length;
        Color[] mergedColors = new Color[length];
    
        for (int i = 0; i < length; i++)
        {
            Color top = colorsTop[i];
            Color background = colorsBackground[i];
        
            // Calculate the alpha value for the merged color
            float alphaTop = top.a;
            float alphaBackground = background.a;
            // For example, a top alpha of 0.5 over an opaque background gives 0.5 + 1 × 0.5 = 1.
            float mergedAlpha = alphaTop + alphaBackground * (1 - alphaTop);
        
            // Calculate the color value for the merged color
            Color mergedColor = (top * alphaTop + background * alphaBackground * (1 - alphaTop)) / mergedAlpha;
            mergedColor.a = mergedAlpha;
        
            mergedColors[i] = mergedColor;
        }
        Texture2D mergedTexture = new Texture2D(bgReadableTexture.width, bgReadableTexture.height);
        mergedTexture.SetPixels(mergedColors);
        mergedTexture.Apply();
        Object.Destroy(bgReadableTexture);
        Object.Destroy(frontTexture);
        Object.Destroy(empty);
        return mergedTexture;
    }

    /// <summary>
    /// Scales the texture with GetResizeTexture so its shorter side equals _limitSize. If the
    /// height read afterward is above 960, a 960-row strip is cut out of it.
    /// </summary>
    public static Texture2D GetResizeTexture960(Texture2D _texture, int _limitSize, int _startY)
    {
        GetResizeTexture(_texture, _limitSize);

        if (_texture.height > 960)
        {
            // The offset is half the excess plus a quarter of it, so three quarters of the excess
            // is cut from the bottom and one quarter from the top. For height 1200 the excess is
            // 240 and the start is 120 + 60 = 180, which keeps rows 180 to 1139.
            _startY = Mathf.RoundToInt((_texture.height - 960) / 2f) + Mathf.RoundToInt(((_texture.height - 960) / 2f) / 2f);
            return CropImgWithHeigth(_texture, _startY, 960);
        }
        else
        {
            // The caller's own texture comes back, not a copy, when no crop is needed.
            return _texture;
        }
    }
    
    /// <summary>
    /// Fits a readable copy inside 640 by 960 while keeping its aspect ratio. The axis with the
    /// larger ratio to its limit is set to that limit, and the other axis is divided by the same
    /// ratio.
    /// </summary>
    public static Texture2D GetResizeTextureWith640W960H(Texture2D _texture2d)
    {
        Texture2D readTexture = GetReadableTexture(_texture2d);
        int oldWidth = readTexture.width;
        int oldHeight = readTexture.height;
        // A copy that already fits inside 640 by 960 keeps its size; it is never scaled up.
        if(oldWidth<=640 && oldHeight<=960)
            return readTexture;//不用调整大小
        
        int newWidth = 0;
        int newHeight = 0;

        int ResetW = 640;
        int ResetH = 960;

        float fRatio = 1f;

        float fRatioW = (float)(oldWidth) / (float)(ResetW);
        float fRatioH = (float)(oldHeight) / (float)(ResetH);
        // Width-led case: 1280 by 1440 gives ratios 2 and 1.5, so the target is 640 by floor(1440
        // / 2) = 720.
        if (fRatioW >= fRatioH)
        {
            if (fRatioW == 1f)
            {
                return readTexture;
            }

            //以宽为主  高自适应
            fRatio = fRatioW;
            newWidth = ResetW;

            if (fRatioW > 1f)
                newHeight = Mathf.FloorToInt(readTexture.height / fRatio);
            else if (fRatioW < 1f)
                newHeight = Mathf.FloorToInt(readTexture.height * fRatio);
            
            TextureScale.Bilinear(readTexture, newWidth, newHeight);

            return readTexture;
        }
        else if (fRatioW < fRatioH)
        {
            if (fRatioH == 1f)
            {
                return readTexture;
            }

            //以高为主 宽自适应
            fRatio = fRatioH;
            newHeight = ResetH;

            if (fRatioH > 1f)
                newWidth = Mathf.FloorToInt(readTexture.width / fRatio);
            else if (fRatioH < 1f)
                newWidth = Mathf.FloorToInt(readTexture.width * fRatio);

            TextureScale.Bilinear(readTexture, newWidth, newHeight);

            return readTexture;
        }
        return readTexture;
    }
    
    /// <summary>
    /// Scales up or down so the shorter side equals _limitSize, keeping the aspect ratio. A square
    /// takes the height branch, and nothing happens when the shorter side already equals the limit.
    /// </summary>
    public static void GetResizeTexture(Texture2D _texture, int _limitSize)
    {
        int newWidth = 0;
        int newHeight = 0;

        float fRatio = 1f;

        //宽小于高  以宽为主,高自适应
        if (_texture.width < _texture.height)
        {
            //宽大于限制 按照比例缩小
            if (_texture.width > _limitSize)
            {
                fRatio = (float)_texture.width / (float)_limitSize;
                newWidth = _limitSize;
                newHeight = Mathf.FloorToInt(_texture.height / fRatio);

                TextureScale.Bilinear(_texture, newWidth, newHeight);
            }
            else if (_texture.width < _limitSize)
            {
                fRatio = (float)_limitSize / (float)_texture.width;
                newWidth = _limitSize;
                newHeight = Mathf.FloorToInt(_texture.height * fRatio);
                TextureScale.Bilinear(_texture, newWidth, newHeight);
            }
        }
        else
        {
            //高大于限制 按照比例缩小
            if (_texture.height > _limitSize)
            {
                fRatio = (float)_texture.height / (float)_limitSize;
                newWidth = Mathf.FloorToInt(_texture.width / fRatio);
                newHeight = _limitSize;

                TextureScale.Bilinear(_texture, newWidth, newHeight);
            }
            else if (_texture.height < _limitSize)
            {
                fRatio = (float)_limitSize / (float)_texture.height;
                newWidth = Mathf.FloorToInt(_texture.width * fRatio);
                newHeight = _limitSize;
                TextureScale.Bilinear(_texture, newWidth, newHeight);
            }
        }
    }
    /// <summary>
    /// Sets the width to _limitSize whatever the orientation: 1000 by 500 with limit 500 gives 500
    /// by 250. An equal width leaves the texture untouched.
    /// </summary>
    public static void GetResizeTextureWithW(Texture2D _texture, int _limitSize)
    {
        int newWidth = 0;
        int newHeight = 0;

        float fRatio = 1f;

        if (_texture.width > _limitSize)
        {
            fRatio = (float)_texture.width / (float)_limitSize;
            newWidth = _limitSize;
            newHeight = Mathf.FloorToInt(_texture.height / fRatio);

            TextureScale.Bilinear(_texture, newWidth, newHeight);
        }
        else if (_texture.width < _limitSize)
        {
            fRatio = (float)_limitSize / (float)_texture.width;
            newWidth = _limitSize;
            newHeight = Mathf.FloorToInt(_texture.height * fRatio);
            TextureScale.Bilinear(_texture, newWidth, newHeight);
        }
    }
    /// <summary>
    /// Height-only counterpart: 500 by 1000 with limit 500 gives 250 by 500.
    /// </summary>
    public static void GetResizeTextureWithH(Texture2D _texture, int _limitSize)
    {
        int newWidth = 0;
        int newHeight = 0;

        float fRatio = 1f;
        //高大于限制 按照比例缩小
        if (_texture.height > _limitSize)
        {
            fRatio = (float)_texture.height / (float)_limitSize;
            newWidth = Mathf.FloorToInt(_texture.width / fRatio);
            newHeight = _limitSize;

            TextureScale.Bilinear(_texture, newWidth, newHeight);
        }
        else if (_texture.height < _limitSize)
        {
            fRatio = (float)_limitSize / (float)_texture.height;
            newWidth = Mathf.FloorToInt(_texture.width * fRatio);
            newHeight = _limitSize;
            TextureScale.Bilinear(_texture, newWidth, newHeight);
        }
    }

    /// <summary>
    /// Reads a _w by _h block, starting at (_x, _y) from the bottom-left, out of whichever render
    /// target is active at the call, or the screen when none is set. The block goes into a new
    /// texture.
    /// </summary>
    public static Texture2D ScreenShot(float _x, float _y, int _w, int _h)
    {
        Texture2D t = new Texture2D(_w, _h);
        t.ReadPixels(new Rect(_x, _y, _w, _h), 0, 0);
        t.Apply();
        return t;
    }

    public static Texture2D ScreenShot()
    {
        var screenshot = ScreenCapture.CaptureScreenshotAsTexture();
        //screenshot Width and Height is equal to Screen's
        return screenshot;
    }
}
