/*
 * Fixed names for the manifest asset, the platform folders and the content groups, plus a server
 * address property that currently returns an empty string.
 */
using UnityEngine;

public static class PatchConst
{
    public const string MANIFEST_NAME = "AssetBundleManifest";

    public const string ANDROID = "Android";
    public const string IPHONE_PLAYER = "iOS";
    public const string WINDOWS = "Windows";
    public const string OSX = "OSX";
    public const string BOOKS = "Books";
    public const string SYSTEM = "System";
    public const string PUBLIC = "Public";
    public static string BUNDLE_SERVER_URL
    {
        get
        {
            return string.Empty;
        }
    }
}
