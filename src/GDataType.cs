using PB;
using UnityEngine;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Newtonsoft.Json;

/// <summary>
/// Keys for kinds of game data. Values are implicit, so new members go at the end.
/// </summary>
public enum GDataType
{
    Default,
    /// <summary>
    /// 人物关系
    /// </summary>
    RelationShip,
    /// <summary>
    /// 交易积分
    /// </summary>
    TransactionPoint,
    /// <summary>
    /// 玩家自己角色衣服Id
    /// </summary>
    SelfClothesId,
    /// <summary>
    /// 案件入口信息 [ClueId, HasLook, Status, Priority]
    /// </summary>
    CaseEntrance,
    /// <summary>
    /// 案件信息
    /// </summary>
    Case,
    /// <summary>
    /// 线索
    /// </summary>
    Clue,
}
