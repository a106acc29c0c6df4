using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Common part of every mini-game config (the text asset "minigame_&lt;gameId&gt;", read from JSON).
/// A config class derives from it directly and is named MiniGameVO_&lt;type&gt;, so AvgGameService can
/// find it by the type number at the front of the game id.
/// </summary>
public class MiniGameVOBase
{
    /// <summary>
    /// Variant of the game type; one game class plays several variants (for 1001: 1, 2 and 3).
    /// </summary>
    public int id;

    /// <summary>
    /// Background shown under the game, loaded into the root's background node.
    /// </summary>
    public MiniGameBgVO background = new MiniGameBgVO();

    /// <summary>
    /// Resources by key; every image, prefab, sound or effect name in a config is such a key.
    /// </summary>
    public Dictionary<string, MiniGameResVO> resDict = new Dictionary<string, MiniGameResVO>();

    /// <summary>
    /// UI components by the name of the game-class field that receives them.
    /// </summary>
    public Dictionary<string, MiniGame.ComponentVO> componentDict = new Dictionary<string, MiniGame.ComponentVO>();

    /// <summary>
    /// Null for an empty key or a key not in resDict.
    /// </summary>
    public MiniGameResVO GetResVO(string resKey)
    {
        if (string.IsNullOrEmpty(resKey) || resDict == null)
        {
            return null;
        }

        MiniGameResVO resVO;
        if (!resDict.TryGetValue(resKey, out resVO))
        {
            Debug.LogErrorFormat("[MiniGame] game {0}: no resource with key {1}", id, resKey);
            return null;
        }
        return resVO;
    }
}
