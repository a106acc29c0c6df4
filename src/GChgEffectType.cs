using Newtonsoft.Json;
using PB;
using UnityEngine;

/// <summary>
/// The animation played when game data changes. RelationEffect is for affection changes, and
/// TransPointEffect pairs with TransactionPoint.
/// </summary>
public enum GChgEffectType
{
    /// <summary>
    /// 无动画 
    /// </summary>
    NoEffect,
    /// <summary>
    /// 改变好感度
    /// </summary>
    RelationEffect,
    TransPointEffect
}
