/*
 * Plain table row for a voice entry: ID, name and asset.
 */
using UnityEngine;

// 语音
public class SAVoice
{
    public int ID;
    public string name;
    public string asset;
}
