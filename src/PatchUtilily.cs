/*
 * Builds server URLs for bundle folders and data files, checks network reachability, keeps the
 * manifest cache keyed by file name, and wraps Unity logging. Every URL starts with
 * PatchConst.BUNDLE_SERVER_URL followed by a platform folder and a slash. Typed paths then add a
 * folder per PatchType, and string paths are first normalised at both ends.
 */
using System;
using UnityEngine;

public static class PatchUtilily
{
    /// <summary>
    /// This flag gates Log, Warning and Err. It starts false and nothing in this class sets it, so
    /// those methods print nothing as shown.
    /// </summary>
    private static bool logFlag = false;
    public static string GetGuid()
    {
        // Format "N" gives 32 hex digits with no hyphens.
        return System.Guid.NewGuid().ToString("N");
    }


    #region GetBundlePlatFormDirectoryName

    /// <summary>
    /// Any platform other than these six gives an empty name, which leaves only the "/" after the
    /// server URL.
    /// </summary>
    private static string GetBundlePlatFormDirectoryName()
    {
        string _platFormDirName = string.Empty;
        switch (BundleUtil.GetRuntimePlatform())
        {
            case RuntimePlatform.Android:
                _platFormDirName = "Android";
                break;
            case RuntimePlatform.IPhonePlayer:
                _platFormDirName = "iOS";
                break;
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                _platFormDirName = "Windows";
                break;
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
                _platFormDirName = "OSX";
                break;
            default:
                break;
        }
        PatchUtilily.Log("[{0}:{1}]", "GetBundlePlatFormDirectoryName", _platFormDirName);
        return _platFormDirName;
    }

    #endregion

    #region Bundle Path

    private static string GetBundleDirectoryName(PatchType patchType, string _bookName = "")
    {
        string _directory = string.Empty;


        switch (patchType)
        {
            case PatchType.Books:
                // A book name nests under Books, so "a" gives "Books/a". An unmatched type gives
                // an empty string.
                _directory = string.IsNullOrEmpty(_bookName) ? "Books" : "Books/" + _bookName;
                break;
            case PatchType.System:
                _directory = "System";
                break;
            case PatchType.Public:
                _directory = "Public";
                break;
            default:
                break;
        }
        PatchUtilily.Log("[{0}:{1}]", "GetBundleDirectoryName", _directory);
        return _directory;
    }


    public static string GetBundlePath(PatchType patchType, string _bookName = "")
    {
        string _bundlePath = string.Empty;

        // Example: Public on Android gives BUNDLE_SERVER_URL + "Android/Public/".
        _bundlePath = PatchConst.BUNDLE_SERVER_URL
            + PatchUtilily.GetBundlePlatFormDirectoryName()
            + "/"
            + PatchUtilily.GetBundleDirectoryName(patchType, _bookName)
            + "/";

        PatchUtilily.Log("[{0}:{1}]", "GetBundlePath", _bundlePath);
        return _bundlePath;
    }

    /// <summary>
    /// Drops one leading slash and ensures a trailing slash, so "/Books/a" becomes "Books/a/". Null
    /// or empty input returns just "/", without the server prefix.
    /// </summary>
    public static string GetBundlePath(string _bundlePath)
    {
        if (string.IsNullOrEmpty(_bundlePath))
        {
            return "/";
        }

        string _headFirstSymbol = _bundlePath.Substring(0, 1);
        if (_headFirstSymbol.IndexOf("/", StringComparison.Ordinal) != -1)
        {
            _bundlePath = _bundlePath.Substring(1, _bundlePath.Length - 1);
        }

        string tailFirstSymbol = _bundlePath.Substring(_bundlePath.Length - 1, 1);
        if (tailFirstSymbol.IndexOf("/", StringComparison.Ordinal) == -1)
        {
            _bundlePath += "/";
        }


        string _bundleFolderPath = PatchConst.BUNDLE_SERVER_URL + PatchUtilily.GetBundlePlatFormDirectoryName() + "/" + _bundlePath;
        return _bundleFolderPath;
    }

    #endregion

    #region Bundle File Path

    /// <summary>
    /// The data file is named after the book, or else after the type folder. System gives
    /// .../System/System, and Books with "a" gives .../Books/a/a.
    /// </summary>
    public static string GetBundleDataFilePath(PatchType patchType, string _bookName = "")
    {
        string _typeName = string.IsNullOrEmpty(_bookName) ? PatchUtilily.GetBundleDirectoryName(patchType, string.Empty) : _bookName;


        string _datafileFullPath = string.Empty;

        _datafileFullPath = PatchUtilily.GetBundlePath(patchType, _bookName)
                            + _typeName;

        PatchUtilily.Log("[{0}:{1}]", "GetBundleDataFilePath", _datafileFullPath);
        return _datafileFullPath;
    }

    /// <summary>
    /// Appends the file name to the normalised folder URL. An empty name yields the folder URL
    /// itself.
    /// </summary>
    public static string GetBundleDataFilePath(string _bundlePath, string _dataFileName = "")
    {
        string _dataFileFullPath = string.Empty;

        _dataFileFullPath = PatchUtilily.GetBundlePath(_bundlePath)
                            + _dataFileName;

        PatchUtilily.Log("[{0}:{1}]", "GetBundleDataFilePath", _dataFileFullPath);
        return _dataFileFullPath;
    }

    #endregion

    public static string GetDataFileFullPath(string _dataFileFullPath)
    {
        _dataFileFullPath.Replace("/", string.Empty);

        string datafileFullPath = string.Empty;

        // Prefixes the server URL and platform folder to the given name.
        datafileFullPath = PatchConst.BUNDLE_SERVER_URL
                           + PatchUtilily.GetBundlePlatFormDirectoryName()
                           + "/"
                           + _dataFileFullPath;


        return datafileFullPath;
    }

    /// <summary>
    /// Adds or replaces the manifest under the last path segment, so two paths that end in the same
    /// file name share one entry.
    /// </summary>
    public static void UpdateManifestDict(string _fullPath, AssetBundleManifest _manifest)
    {
        string _key = GetManifestKeyFromPath(_fullPath);
        if (!PatchData.manifestDict.ContainsKey(_key))
        {
            PatchData.manifestDict.Add(_key, _manifest);
        }
        else
        {
            PatchData.manifestDict[_key] = _manifest;
        }
    }

    /// <summary>
    /// Example: "a/b/c" gives "c", and a path with no slash is returned whole.
    /// </summary>
    public static string GetManifestKeyFromPath(string _fullPath)
    {
        string[] _args = _fullPath.Split('/');
        if (_args.Length > 0)
        {
            return _args[_args.Length - 1];
        }
        return string.Empty;
    }

    public static bool NetStatus()
    {

        bool _b = false;
        // 0:none, 1:cellular, 2:wifi
        switch (Application.internetReachability)
        {
            case NetworkReachability.NotReachable:
                _b = false; PatchUtilily.Err("Net Status Error : Network is not reacable.");
                break;
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                _b = true;
                break;
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                _b = true;
                break;
            default:
                break;
        }
        return _b;
    }

    #region Log

    /// <summary>
    /// _msg uses string.Format placeholders such as {0}, which are filled from _args.
    /// </summary>
    public static void Log(string _msg, params object[] _args)
    {
        if (PatchUtilily.logFlag)
        {
            Debug.LogFormat(_msg, _args);
        }
    }

    public static void Warning(string _msg, params object[] _args)
    {
        if (PatchUtilily.logFlag)
        {
            Debug.LogWarningFormat(_msg, _args);
        }
    }

    public static void Err(string _msg, params object[] _args)
    {
        if (PatchUtilily.logFlag)
        {
            Debug.LogErrorFormat(_msg, _args);
        }
    }
    #endregion
}
