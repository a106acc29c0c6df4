using UnityEngine;

/// <summary>
/// Result of one ReqVO: its path fields, plus what was downloaded. dataAsText is filled for text
/// and config files, dataAsTexture2D for Texture2D requests.
/// </summary>
public class RespVO
{
    public string GUID = string.Empty;
    public string parentListGUID = string.Empty;
    public long totalSize;
    public PatchProResourcesType resourcesType = PatchProResourcesType.None;
    public string filePathWithoutType = string.Empty;
    public PatchProVerFileType patchProVerFileType = PatchProVerFileType.None;
    public string localPath = string.Empty;
    public string fileName = string.Empty;
    public string localDir = string.Empty;
    public string relativePath = string.Empty;

    /// <summary> 0~1 </summary>
    public float progress;

    public byte[] data;

    public string dataAsText = string.Empty;

    public Texture2D dataAsTexture2D;
}
