/*
 * Enums for the fragment handling mode and the channel a login came through.
 */
using UnityEngine;

public enum FragmentOpeType
{
    Parse,
    Editor,
}

public enum LoginChannel
{
    None,
    Local,
    Mobile,
    Guest,
    QQ,
    WeChat,
    Sina,
    Quick,
    Bilibili,
    Vivo,
    Huawei,
    Douyin,
    MGtv
}
