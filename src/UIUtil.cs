/*
 * Holds static UI helpers: coordinate conversion, image and Base64 conversion, text and number
 * formatting, input checks, and loading images from URLs into RawImage components. The three URL
 * loaders each build a single request for the PatchPro patch system and pass the downloaded bytes
 * to SetImageValue(RawImage, byte[]). That method reads the first two bytes through
 * CheckFileExtension and either hands GIF data to a UniGifImage component or decodes the bytes
 * into a new Texture2D. SetImageValueWithCache also keeps the downloaded bytes in the shared
 * headIconDict under their URL, so a later call for the same URL skips the download. No code in
 * this class removes dictionary entries.
 */
using System;
using UnityEngine.UI;

using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class UIUtil
{

    //创建一个字典 用于保存下载过的头像
    //第一个string是用来存储网络路径 
    //第二个byte用来存储路径对应到的资源文件；
    static Dictionary<string, byte[]> headIconDict = new Dictionary<string, byte[]>();


    /// <summary>
    /// 根据世界坐标获取UGUI屏幕坐标，功能和RectTransformUtility.WorldToScreenPoint类似
    /// </summary>
    /// <param name="worldPos"></param>
    /// <param name="camera"></param>
    /// <param name="uiCanvas"></param>
    /// <returns></returns>
    public static Vector2 GetScreenPos(Vector3 worldPos, Camera camera, Canvas uiCanvas)
    {
        // WorldToScreenPoint returns pixels, and dividing by the canvas scaleFactor turns them
        // into canvas units. For example, pixel (800, 600) on a canvas with scaleFactor 2 gives
        // (400, 300).
        Vector2 point = RectTransformUtility.WorldToScreenPoint(camera, worldPos);
        float scale = uiCanvas.scaleFactor;
        point.x /= scale;
        point.y /= scale;
        return point;
    }

    /// <summary>
    /// Base64转Texture2D
    /// </summary>
    /// <param name="base64"></param>
    /// <returns></returns>
    public static Texture2D Base64StringToTexture2D(string base64)
    {
        // The 4x4 size is only a starting value, because LoadImage resizes the texture to the
        // decoded image. If the Base64 text is malformed, the error is logged and the blank
        // texture is still returned.
        Texture2D texture = new Texture2D(4, 4, TextureFormat.ARGB32, false);
        try
        {
            byte[] bytes = Convert.FromBase64String(base64);
            texture.LoadImage(bytes);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
        return texture;
    }

    /// <summary>
    /// Texture2D转Base64
    /// </summary>
    /// <param name="texture"></param>
    /// <returns></returns>
    public static string Texture2DToBase64String(Texture2D texture)
    {
        // If encoding throws, the error is logged and null is returned instead of a string.
        string base64 = null;
        try
        {
            byte[] bytes = texture.EncodeToJPG();
            base64 = Convert.ToBase64String(bytes);
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }
        return base64;
    }



    #region 功能尚未开启提示
    /// <summary>
    /// 功能尚未开启提示
    /// </summary>
    public static void FunctionNotOpen()
    {
        UIPromp.OpenWith(UIPromp.PrompType.Confirm, "提示", "功能未开启!", null, "NULL", true);
    }

    #endregion

    /// <summary>
    /// 获取屏幕RectTransform 的4个角落
    /// </summary>
    /// <param name="rect">RectTransform</param>
    /// <param name="canvas">Rect所在的的canvas</param>
    /// <param name="corners">4个角落数组</param>
    /// <param name="camera">如果canvas的renderMode 不是ScreenSpaceCamerea的话为null</param>
    public static void GetSpaceCorners(RectTransform rect, Canvas canvas, Vector3[] corners, Camera camera)
    {
        // When no camera is given, Camera.main is used. For an overlay canvas the camera is never
        // used, because that canvas's world corners already are screen pixels.
        if (camera == null)
            camera = Camera.main;
        rect.GetWorldCorners(corners);
        if (canvas.renderMode == RenderMode.ScreenSpaceOverlay)
            return;
        // For camera and world space canvases, each corner is projected to screen pixels in place,
        // so the caller's array is overwritten.
        for (int i = 0; i < corners.Length; i++)
        {
            corners[i] = camera.WorldToScreenPoint(corners[i]);
        }
    }

    #region 格式转换

    /// <summary>
    /// 倒计时转hh:mm:ss格式
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    public static string Convert_hh_mm_ss(int time)
    {
        // Hours are not wrapped at 24. For example, 3725 seconds gives "01:02:05" and 90000
        // seconds gives "25:00:00".
        return string.Format("{0:D2}:{1:D2}:{2:D2}", time / 3600, (time % 3600) / 60, time % 60);

    }

    /// <summary>
    /// 倒计时转mm:ss格式
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns> 
    public static string Convert_mm_ss(int time)
    {
        // Whole hours are dropped, so 3725 seconds gives "02:05" and the hour is lost.
        return string.Format("{0:D2}:{1:D2}", (time % 3600) / 60, time % 60);

    }


    /// <summary>
    /// 金额换算 数值转换为千分数格式
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string Convert_intger(int value)
    {
        // N0 rounds to a whole number and groups digits with the current culture's separator, for
        // example 1234567 gives "1,234,567" in an English culture.
        return string.Format("{0:N0}", value);
    }

    /// <summary>
    /// 容量大小换算
    /// </summary>
    /// <param name="size">|kb</param>
    /// <returns></returns>
    public static string Convert_FileSize(long size)
    {
        // The units are decimal steps of 1000, not 1024, and "#0.#" shows at most one decimal. For
        // example, 1500 gives "1.5K" and 2500000 gives "2.5M".
        if (size < Mathf.Pow(1000, 2))
        {
            return string.Format("{0:#0.#}K", size / 1000F);
        }
        else
        {
            return string.Format("{0:#0.#}M", size / Mathf.Pow(1000, 2));
        }
    }

    #endregion


    /// <summary>
    /// 设置按钮标题
    /// </summary>
    /// <param name="btn"></param>
    /// <param name="text"></param>
    public static void SetButtonTitle(Transform btn, string text)
    {
        // This takes the first Text found on the button or its active children. A button without
        // one is left unchanged.
        Text textCmpt = btn.GetComponentInChildren<Text>();
        if (textCmpt != null)
        {
            textCmpt.text = text;
        }
    }

    /// <summary>
    /// 设置按钮标题颜色
    /// </summary>
    /// <param name="btn"></param>
    /// <param name="text"></param>
    public static void SetButtonTitle(Transform btn, Color color)
    {
        Text textCmpt = btn.GetComponentInChildren<Text>();
        if (textCmpt != null)
        {
            textCmpt.color = color;
        }
    }


    /// <summary>
    /// 获取世界转换到屏幕的坐标 
    /// </summary>
    /// <param name="rect"></param>
    /// <param name="canvas"></param>
    /// <param name="camera"></param>
    /// <returns></returns>
    public static Vector3 GetSpacePos(RectTransform rect, Canvas canvas, Camera camera)
    {
        // A null rect gives Vector3.zero. An overlay canvas returns the world position as is, and
        // any other render mode projects it through the camera, which has no fallback here and
        // must not be null.
        if (rect == null)
            return Vector3.zero;
        if (canvas.renderMode == RenderMode.ScreenSpaceOverlay)
            return (rect.position);
        return camera.WorldToScreenPoint(rect.position);
    }

    public static string FilterStringByRegex(string content, string pattern)
    {
        // The pattern is compiled even when the content is empty, so an invalid pattern still
        // throws. Only the first match is returned, and a failed match has an empty Value, so no
        // match also yields an empty string.
        Regex r = new Regex(pattern, RegexOptions.None);
        if (!string.IsNullOrEmpty(content))
        {

            Match m = r.Match(content);
            if (m.Value != null)
            {
                return m.Value.ToString();
            }
        }
        return string.Empty;
    }

    // 字符串裁剪
    public static String CutString(string s, int length)
    {
        // Encoding.Unicode is little-endian UTF-16, so each character's second byte is its high
        // byte. A character counts 1 when that byte is 0 and 2 otherwise, and the loop stops once
        // the count reaches length. For example, "a中b" with length 2 stops at byte 3, inside "中",
        // and backs up to return "a".
        byte[] bytes = Encoding.Unicode.GetBytes(s);
        int n = 0;  // 表示当前的字节数
        int i = 0;  // 要截取的字节数
        for (; i < bytes.GetLength(0) && n < length; i++)
        {
            // 偶数位置，如0、2、4等，为UCS2编码中两个字节的第一个字节
            if (i % 2 == 0)
            {
                n++;      // 在UCS2第一个字节时n加1
            }
            else
            {
                // 当UCS2编码的第二个字节大于0时，该UCS2字符为汉字，一个汉字算两个字节
                if (bytes[i] > 0)
                {
                    n++;
                }
            }
        }
        // 如果i为奇数时，处理成偶数
        if (i % 2 == 1)
        {
            // 该UCS2字符是汉字时，去掉这个截一半的汉字
            if (bytes[i] > 0)
                i--;
            // 该UCS2字符是字母或数字，则保留该字符
            else
                i++;
        }
        return Encoding.Unicode.GetString(bytes, 0, i);
    }

    /// <summary>
    /// 获取url的图片
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    public static void GetImageData(string url, Callback<byte[]> callback)
    {
        //创建请求对象
        ReqVO reqVO = new ReqVO();
        // The request's FileName is the URL itself. The callback is invoked with result.data
        // exactly as the response gives it.
        reqVO.saveToLocal = false;
        reqVO.ResourcesType = PatchProResourcesType.Texture2D;
        reqVO.FullUrl = url;
        reqVO.FileName = url;

        reqVO.callbackFun = delegate (RespVO result)
        {
            callback.Invoke(result.data); //将下载的图片数组传给回调函数
        };

        ReqVOList reqVOList = new ReqVOList();
        reqVOList.reqList.Add(reqVO);

        //开始请求
        PatchPro.patchSystem.PatchTexture2D(reqVOList, true);
    }

    /// <summary>
    /// 访问图片并设置到RawImage上
    /// </summary>
    /// <param name="image"></param>
    /// <param name="url"></param>
    public static void SetImageValue(RawImage image, string url)
    {
        //创建请求对象
        ReqVO reqVO = new ReqVO();
        reqVO.saveToLocal = false;
        reqVO.ResourcesType = PatchProResourcesType.Texture2D;
        reqVO.FullUrl = url;
        reqVO.FileName = url;

        // The closure keeps the RawImage, and the reply may arrive after it is destroyed. The null
        // check in SetImageValue(RawImage, byte[]) covers that case, because Unity's == treats a
        // destroyed object as null.
        reqVO.callbackFun = delegate (RespVO result)
        {
            byte[] bytes = result.data;
            SetImageValue(image, bytes);        //将下载的图片数组传给图片设置函数
        };

        ReqVOList reqVOList = new ReqVOList();
        reqVOList.reqList.Add(reqVO);

        //开始请求
        PatchPro.patchSystem.PatchTexture2D(reqVOList, true);

    }



    public static void SetImageValue(RawImage image, byte[] data)
    {
        if (image != null && data != null)
        {
            // Only the first two bytes decide GIF or not. Anything else, including unrecognised
            // data, takes the texture path below.
            if (CheckFileExtension(data) == FileExtension.GIF)
            {
                UniGifImage uniGifImage = image.gameObject.GetComponent<UniGifImage>();
                if (uniGifImage == null)
                    uniGifImage = image.gameObject.AddComponent<UniGifImage>();
                uniGifImage.enabled = true;
                uniGifImage.SetGifFromUrl(data,true);
                return;
            }
            else
            {
                // A GIF component left from an earlier image is switched off so that it does not
                // keep driving this RawImage.
                if(image.gameObject.GetComponent<UniGifImage>() != null)
                {
                    image.gameObject.GetComponent<UniGifImage>().enabled = false;
                }
                // LoadImage replaces the 0x0 size with the image's own size.
                // Textures made here are tagged by name so the previous one can be released.
                Texture2D oldTexture = image.texture as Texture2D;
                Texture2D texture2D = new Texture2D(0, 0, TextureFormat.ARGB32, false);
                texture2D.name = "UIUtil_RawImageTexture";
                texture2D.LoadImage(data);
                image.texture = texture2D;
                // Only textures this method created, known by their name, are destroyed. Textures
                // assigned elsewhere, such as project assets, are left alone.
                if (oldTexture != null && oldTexture != texture2D && oldTexture.name == "UIUtil_RawImageTexture")
                {
                    UnityEngine.Object.Destroy(oldTexture);
                }
            }
        }
    }

    //存过的话从字典中直接取出，没存就重新访问图片并缓存在内存中
    public static void SetImageValueWithCache(RawImage image, string url)
    {
        // A hidden image object is switched on before loading, whether or not the bytes come from
        // the cache.
        if (!image.gameObject.activeSelf)
        {
            image.gameObject.SetActive(true);
        }
        if (headIconDict.ContainsKey(url))
        {
            // A cache hit reuses the stored bytes but still decodes them into a new texture.
            SetImageValue(image, headIconDict[url]);
        }
        else
        {
            //创建请求对象
            ReqVO reqVO = new ReqVO();
            reqVO.saveToLocal = false;
            reqVO.ResourcesType = PatchProResourcesType.Texture2D;
            reqVO.FullUrl = url;
            reqVO.FileName = url;

            reqVO.callbackFun = delegate (RespVO result)
            {
                byte[] bytes = result.data;
                SetImageValue(image, bytes);        //将下载的图片数组传给图片设置函数

                //判断字典当中是否存过此文件 如果没有存 便存储在内存中
                if (!headIconDict.ContainsKey(url))
                {
                    headIconDict.Add(url, bytes);
                }

            };

            ReqVOList reqVOList = new ReqVOList();
            reqVOList.reqList.Add(reqVO);

            //开始请求
            PatchPro.patchSystem.PatchTexture2D(reqVOList, true);
        }
    }
    public static FileExtension CheckFileExtension(byte[] bytes)
    {
        // The decimal text of the first two bytes is joined and parsed as a FileExtension name or
        // number. For example, bytes 1 and 23 give "123", and a numeric string parses even if no
        // member has that value. Arrays shorter than two bytes, or text that does not parse, are
        // logged and give VALIDFILE.
        FileExtension resultType = FileExtension.VALIDFILE;
        System.String hex = System.String.Empty;
        try
        {
            for (int i = 0; i < 2; i++)
            {
                byte b = bytes[i];
                hex += b.ToString();
            }
            resultType = (FileExtension)System.Enum.Parse(typeof(FileExtension), hex);
        }
        catch (System.Exception)
        {
            resultType = FileExtension.VALIDFILE;
            LoveLog.Error(LoveLogTag.File, "文件格式解析失败");
        }
        return resultType;
    }

    ///<summary>
    ///将RGBA颜色转换成HTML支持的十六进制支持字符串显示
    ///</summary>
    ///<param name="color"> RGBA颜色</param>
    ///<returns> HTML支持的十六进制支持字符串显示</returns >
    public static string colorTo_Hstr(Color color)
    {
        // Each channel is multiplied by 255, truncated and written as two hex digits in RGBA
        // order. For example, Color(1, 0.5, 0, 1) gives "#FF7F00FF".
        string hstr = "#";
        hstr += string.Format("{0:X2}", (int)(color.r * 255));
        hstr += string.Format("{0:X2}", (int)(color.g * 255));
        hstr += string.Format("{0:X2}", (int)(color.b * 255));
        hstr += string.Format("{0:X2}", (int)(color.a * 255));
        return hstr;
    }

    /// <summary>
    /// 数值转换为带单位的简写格式
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public static string IntToShortString(int num)
    {
        float val = (float)num;
        string strformat = string.Empty;
        // The division is truncated, not rounded. For example, 123456 gives "12万" and 250000000
        // gives "2亿", while negative numbers and values under 10000 are returned unchanged.
        if (num >= 100000000)
        {
            val = num / 100000000F;
            strformat = "{0}亿";
            return string.Format(strformat, (int)val);
        }
        else if (num >= 10000)
        {
            val = num / 10000.0F;
            strformat = "{0}万";
            return string.Format(strformat, (int)val);
        }
        return num.ToString();
    }


    #region 输入框检查

    /// <summary>
    /// 验证手机号码 
    /// 仅支持国内
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool IsMobile(string value)
    {
        // A match needs exactly 11 digits, starting with 1 and then 3 to 9. A null value makes
        // IsMatch throw.
        Regex r = new Regex(@"^1[3-9]\d{9}$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        return r.IsMatch(value);
    }


    /// <summary>
    /// 验证中文姓名
    /// </summary>
    /// <param name="value"></param>
    public static bool IsChineseName(string value)
    {
        // A name passes if it has at least one character and none of the listed digits, ASCII
        // letters or ASCII and full-width punctuation. Spaces and other scripts are not excluded.
        Regex r = new Regex(@"^[^0-9a-zA-Z`~!@#$^&*()=|{}':;',\[\].<>/?~！@#￥……&*（）——|{}【】‘；：”“'。，、？]+$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        return r.IsMatch(value);
    }

    /// <summary>
    /// 是否为身份证
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool IsIdentity(string value)
    {
        // This checks only the shape of an 18-character number: a 6-digit code not starting with
        // 0, a year 19xx or 20xx, a month 01 to 12, a day, 3 digits, and a final digit or X. The
        // final character is not computed from the others.
        Regex r = new Regex(@"^[1-9]\d{5}(19|20)\d{2}((0[1-9])|(10|11|12))(([0-2][1-9])|10|20|30|31)\d{3}[0-9Xx]$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        return r.IsMatch(value);
    }

    #endregion

    /// <summary>
    /// 字符串长度处理方法
    /// </summary>
    /// <param name="content"></param>
    /// <param name="length"></param>
    public static string StringLengthHandler(string content, int length)
    {
        // The result is exactly length characters, with the last one an ellipsis, so "abcdef" with
        // length 4 gives "abc…". A length of 0 with non-empty content makes Substring throw.
        if (content.Length > length)
        {
            return content.Substring(0, length - 1) + "…";
        }
        else
        {
            return content;
        }
    }

    /// <summary>
    /// 把字节大小转换为计算机描述大小
    /// </summary>
    /// <param name="size"></param>
    /// <returns></returns>
    public static string FileSizeToString(long size)
    {
        string str;
        // Integer division truncates to whole KiB before the unit is chosen. For example, 1572864
        // bytes gives "1.50 Mb" and 1000 bytes gives "0 Kb".
        long newSize = size / 1024;
        if (newSize >= 1024)
        {
            str = string.Format("{0:N2} Mb", newSize / 1024.0f);
        }
        else
        {
            str = string.Format("{0} Kb", newSize);
        }
        return str;
    }

    /// <summary>
    /// 获取下载提示文字
    /// </summary>
    public static string GetDownloadTips(long downloadedSize, long totalSize, float progress)
    {
        string unitStr = "Kb";
        float unitNum = 1024f;
        // The unit is chosen from the total, so both sizes share it, and progress is expected from
        // 0 to 1. For example, 524288 of 2097152 bytes at 0.25 gives "25.00%", "0.50M" and
        // "2.00M".
        if (totalSize >= 1048576)
        {
            unitStr = "M";
            unitNum = 1048576f;
        }
        string str_downloadedSize = string.Format("{0:N2}{1}", downloadedSize / unitNum, unitStr);
        string str_totalSize = string.Format("{0:N2}{1}", totalSize / unitNum, unitStr);
        string str_progress = string.Format("{0:N2}%", progress * 100);
        return string.Format("资源下载中...{0} (已下载{1}/总大小{2})", str_progress, str_downloadedSize, str_totalSize);
    }

}
