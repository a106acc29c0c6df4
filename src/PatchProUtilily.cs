using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Paths, urls, hashes and file helpers shared by the patch loaders and services. Config files
/// live in the "Config" folder: persistentDataPath/Config/System.json is the client's copy,
/// StreamingAssets/Config/System.json the shipped one.
/// </summary>
public static class PatchProUtilily
{
    #region Log

    public static void Warning(string _msg, params object[] _args)
    {
        if (_args == null || _args.Length == 0)
        {
            LoveLog.Warn(LoveLogTag.Patch, _msg);
            return;
        }
        LoveLog.WarnFormat(LoveLogTag.Patch, _msg, _args);
    }

    public static void Err(string _msg, params object[] _args)
    {
        if (_args == null || _args.Length == 0)
        {
            LoveLog.Error(LoveLogTag.Patch, _msg);
            return;
        }
        LoveLog.ErrorFormat(LoveLogTag.Patch, _msg, _args);
    }

    #endregion

    #region 资源定位

    /// <summary>
    /// Where the version config says the file is; None for a file it does not list.
    /// </summary>
    public static PatchProResLocation GetLocation(string _fileName)
    {
        ResItemVerVO item;
        if (!string.IsNullOrEmpty(_fileName) && PatchProData.allResItemConfigDict.TryGetValue(_fileName, out item))
        {
            return item.location;
        }
        return PatchProResLocation.None;
    }

    public static void SetLocation(string _fileName, PatchProResLocation _location)
    {
        ResItemVerVO item;
        if (!string.IsNullOrEmpty(_fileName) && PatchProData.allResItemConfigDict.TryGetValue(_fileName, out item))
        {
            item.location = _location;
        }
    }

    #endregion

    #region Hash

    /// <summary>
    /// The online md5 the version config gives the file, or an empty string.
    /// </summary>
    public static string GetHash(string _fileName)
    {
        ResItemVerVO item;
        if (!string.IsNullOrEmpty(_fileName) && PatchProData.allResItemConfigDict.TryGetValue(_fileName, out item) && item.hash != null)
        {
            return item.hash;
        }
        return string.Empty;
    }

    /// <summary>
    /// Lowercase hex md5, e.g. "d41d8cd98f00b204e9800998ecf8427e" for no bytes.
    /// </summary>
    public static string GetHashFromBytes(byte[] _data)
    {
        if (_data == null)
        {
            return string.Empty;
        }
        using (MD5 md5 = MD5.Create())
        {
            return ToHex(md5.ComputeHash(_data));
        }
    }

    /// <summary>
    /// md5 of the file, or an empty string when it cannot be read.
    /// </summary>
    public static string GetHashFromFile(string _filePath)
    {
        if (string.IsNullOrEmpty(_filePath) || !File.Exists(_filePath))
        {
            return string.Empty;
        }
        try
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = new FileStream(_filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return ToHex(md5.ComputeHash(fs));
            }
        }
        catch (IOException e)
        {
            Err("GetHashFromFile {0}: {1}", _filePath, e.Message);
            return string.Empty;
        }
    }

    private static string ToHex(byte[] _bytes)
    {
        StringBuilder sb = new StringBuilder(_bytes.Length * 2);
        for (int i = 0; i < _bytes.Length; i++)
        {
            sb.Append(_bytes[i].ToString("x2"));
        }
        return sb.ToString();
    }

    #endregion

    #region 读写文件

    /// <summary>
    /// Bytes of a shipped file, or null when there is none.
    /// </summary>
    public static byte[] ReadBytesFromStreaming(string _streamingPath)
    {
        string path = StripFileScheme(_streamingPath);
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return null;
        }
        try
        {
            return File.ReadAllBytes(path);
        }
        catch (IOException e)
        {
            Err("ReadBytesFromStreaming {0}: {1}", path, e.Message);
            return null;
        }
    }

    /// <summary>
    /// The file's text, or an empty string when it cannot be read.
    /// </summary>
    public static string ReadFileToJson(string _filePath)
    {
        string path = StripFileScheme(_filePath);
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return string.Empty;
        }
        try
        {
            return File.ReadAllText(path, Encoding.UTF8);
        }
        catch (IOException e)
        {
            Err("ReadFileToJson {0}: {1}", path, e.Message);
            return string.Empty;
        }
    }

    /// <summary>
    /// Text of a shipped json file, or an empty string when there is none.
    /// </summary>
    public static string ReadJsonFileFromStreamingToJsonStr(string _streamingPath)
    {
        byte[] data = ReadBytesFromStreaming(_streamingPath);
        if (data == null)
        {
            return string.Empty;
        }
        return Encoding.UTF8.GetString(data);
    }

    /// <summary>
    /// Writes the object as json, replacing the file only once the whole text is written.
    /// _indented lays it out one field a line.
    /// </summary>
    public static void WriteFileFromJson(string _filePath, object _obj, bool _indented)
    {
        string json = JsonConvert.SerializeObject(_obj, _indented ? Formatting.Indented : Formatting.None);
        string tempPath = _filePath + ".tmp";
        try
        {
            string dir = Path.GetDirectoryName(_filePath);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            File.WriteAllText(tempPath, json, new UTF8Encoding(false));
            if (File.Exists(_filePath))
            {
                File.Delete(_filePath);
            }
            File.Move(tempPath, _filePath);
        }
        catch (IOException e)
        {
            Err("WriteFileFromJson {0}: {1}", _filePath, e.Message);
        }
    }

    private static string StripFileScheme(string _path)
    {
        if (!string.IsNullOrEmpty(_path) && _path.StartsWith("file://", StringComparison.Ordinal))
        {
            return _path.Substring("file://".Length);
        }
        return _path;
    }

    #endregion

    #region 路径

    public static string GetPersistentConfigFilePath(string _configFileName)
    {
        return FormatPath(Path.Combine(Application.persistentDataPath, PatchProConst.CONFIG, _configFileName));
    }

    /// <summary>
    /// _urlFlag gives it as a "file://" url, for loaders that take urls.
    /// </summary>
    public static string GetStreamingConfigFilePath(string _configFileName, bool _urlFlag)
    {
        string path = FormatPath(Path.Combine(Application.streamingAssetsPath, PatchProConst.CONFIG, _configFileName));
        return _urlFlag ? "file://" + path : path;
    }

    /// <summary>
    /// The client's copy of a version config file, the one rewritten as files are downloaded.
    /// </summary>
    public static string GetVerConfigFullLocalPath(string _configFileName)
    {
        return GetPersistentConfigFilePath(_configFileName);
    }

    /// <summary>
    /// File of a video listed in the version config: the downloaded copy if there is one, else the
    /// shipped one. A video the config does not list is looked for in the Media folder.
    /// </summary>
    public static string GetVideoPath(string _fileName)
    {
        string relativePath;
        ResItemVerVO item;
        if (PatchProData.allResItemConfigDict.TryGetValue(_fileName, out item) && !string.IsNullOrEmpty(item.filePath))
        {
            relativePath = GetTypeDir(PatchProResourcesType.AssetBundle) + "/" + item.filePath;
        }
        else
        {
            relativePath = PatchProConst.MEDIA + "/" + _fileName;
        }
        string localPath = FormatPath(Path.Combine(Application.persistentDataPath, relativePath));
        if (File.Exists(localPath))
        {
            return localPath;
        }
        return FormatPath(Path.Combine(Application.streamingAssetsPath, relativePath));
    }

    /// <summary>
    /// GetVideoPath as a "file://" url, as a video player takes it.
    /// </summary>
    public static string GetFullVideoPath(string _fileName)
    {
        return "file://" + GetVideoPath(_fileName);
    }

    /// <summary>
    /// Forward slashes only: "a\\b/c" gives "a/b/c".
    /// </summary>
    public static string FormatPath(string _path)
    {
        if (string.IsNullOrEmpty(_path))
        {
            return string.Empty;
        }
        return _path.Replace('\\', '/');
    }

    /// <summary>
    /// Folder of the bundles built for this platform, the same one BundleUtil picks.
    /// </summary>
    public static string GetPlatformDir()
    {
        if (BundleUtil.GetRuntimePlatform() == RuntimePlatform.IPhonePlayer)
        {
            return PatchProConst.IOS;
        }
        return PatchProConst.ANDROID;
    }

    /// <summary>
    /// Folder a type is kept in, under the persistent folder, StreamingAssets and the CDN.
    /// </summary>
    public static string GetTypeDir(PatchProResourcesType _type)
    {
        switch (_type)
        {
            case PatchProResourcesType.AssetBundle:
                return PatchProConst.AssetBundle + "/" + GetPlatformDir();
            case PatchProResourcesType.Binary:
                return PatchProConst.BINARY;
            case PatchProResourcesType.Config:
                return PatchProConst.CONFIG;
            case PatchProResourcesType.Texture2D:
                return PatchProConst.TEXTURE2D;
            case PatchProResourcesType.Text:
                return PatchProConst.TEXT;
            default:
                return PatchProConst.Misc;
        }
    }

    /// <summary>
    /// CDN url of a request: host + type folder + path. Bundles take "@" + md5 on their name when
    /// hashed names are on. Pictures and other raw files come from the raw host when one is set.
    /// </summary>
    public static string GetFullUrl(ReqVO _vo)
    {
        if (string.IsNullOrEmpty(_vo.FilePathWithoutType))
        {
            return string.Empty;
        }
        string host;
        bool hashName = false;
        switch (_vo.ResourcesType)
        {
            case PatchProResourcesType.Config:
                host = PatchProConst.PATCH_CONFIG_HOST;
                break;
            case PatchProResourcesType.AssetBundle:
            case PatchProResourcesType.Binary:
                host = PatchProConst.PATCH_RES_HOST;
                hashName = PatchProConst.HASH_NAME_FLAG && !string.IsNullOrEmpty(_vo.Hash);
                break;
            default:
                host = string.IsNullOrEmpty(PatchProConst.PATCH_RAW_RES_HOST) ? PatchProConst.PATCH_RES_HOST : PatchProConst.PATCH_RAW_RES_HOST;
                break;
        }
        return JoinUrl(host, _vo.RelativePath + (hashName ? PatchProConst.CONNECTOR + _vo.Hash : string.Empty));
    }

    /// <summary>
    /// "http://h/cdn" + "Config/ver.json" gives "http://h/cdn/Config/ver.json".
    /// </summary>
    public static string JoinUrl(string _host, string _path)
    {
        if (string.IsNullOrEmpty(_host))
        {
            return string.Empty;
        }
        return _host.TrimEnd('/') + "/" + FormatPath(_path).TrimStart('/');
    }

    /// <summary>
    /// Last part of a path or url, without any query: "a/b/c.png?x=1" gives "c.png".
    /// </summary>
    public static string GetLastPart(string _path)
    {
        if (string.IsNullOrEmpty(_path))
        {
            return string.Empty;
        }
        string path = FormatPath(_path);
        int query = path.IndexOfAny(new char[] { '?', '#' });
        if (query >= 0)
        {
            path = path.Substring(0, query);
        }
        path = path.TrimEnd('/');
        int slash = path.LastIndexOf('/');
        return slash >= 0 ? path.Substring(slash + 1) : path;
    }

    #endregion

    #region 提示

    /// <summary>
    /// Tells the player the disk is full; the callback runs once the prompt is closed.
    /// </summary>
    public static void IOErrorMessage(Callback _callback)
    {
        Err("not enough free space on the disk for the download");
        UIPromp.OpenWith(UIPromp.PrompType.Confirm, "提示", "手机存储空间不足，请清理后重试", delegate (bool res)
        {
            if (_callback != null)
            {
                _callback();
            }
        }, "NULL", true);
    }

    #endregion
}
