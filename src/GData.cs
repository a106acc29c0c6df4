/*
 * Keeps a book's global variables keyed by integer index. InitGDataFromS first parks the server
 * values in a temporary map, and InitWithJson then builds the definitions from JSON and overlays
 * those values, so the two calls must run in that order. Lookups go by index, by type or by a
 * comma-separated index string. ChgValue is the single write path: it keeps the cached
 * self-clothes id in step, has GDataTipsMgr queue stage tips from the old and new values, fires a
 * change event and lets the story controller re-check clues.
 */
using System.Collections;
using System.Collections.Generic;
using PB;


public class GData
{
    /// <summary>
    /// Definitions with their current values, keyed by index; InitWithJson clears and rebuilds it
    /// on each call.
    /// </summary>
    public Dictionary<int, BookGlobalData> mDataDic = new Dictionary<int, BookGlobalData>();
    /// <summary>
    /// Server values waiting for the next InitWithJson; InitGDataFromS replaces the whole map on
    /// each call.
    /// </summary>
    private Dictionary<int, GDataValue> mTempDataDic = new Dictionary<int, GDataValue>();

    /// <summary>
    /// Copied from the entry whose type is SelfClothesId and kept in step by ChgValue.
    /// </summary>
    int selfClothesId;
    int selfClothesGIndex;

    public void InitWithJson(string jsonString)
    {
        mDataDic.Clear();

        Hashtable jsonMaps = MiniJSON.jsonDecode(jsonString) as Hashtable;
        ArrayList dataList = jsonMaps["data"] as ArrayList;

        for (int i = 0; i < dataList.Count; i++)
        {
            Hashtable infoMap = dataList[i] as Hashtable;
            // index, icon and displayName are read with the Hashtable indexer and ToString, so a
            // missing key throws; the other fields go through ParseHelp with the fallbacks shown.
            BookGlobalData bookData = new BookGlobalData()
            {
                index = int.Parse(infoMap["index"].ToString()),
                icon = infoMap["icon"].ToString(),
                displayName = infoMap["displayName"].ToString(),
                chgEffect = (GChgEffectType)ParseHelp.TryGetInt(infoMap, "chgEffect", -1),
                sumValue = ParseHelp.TryGetInt(infoMap, "sumValue", -1),
                relaCharacter = ParseHelp.TryGetInt(infoMap, "relaCharacter", -1),
                gDataType = (GDataType)ParseHelp.TryGetInt(infoMap, "gDataType", 0),
                value = ParseHelp.TryGetInt(infoMap, "value", 0),
                templateAsset1 = ParseHelp.TryGetString(infoMap, "templateAsset1", string.Empty),
                templateAsset2 = ParseHelp.TryGetString(infoMap, "templateAsset2", string.Empty),
                indexList = ParseHelp.TryGetString(infoMap, "indexList", string.Empty),
            };

            GDataValue gValue;
            // A server value overrides the JSON value; without one the JSON value stays and only a
            // debug line is logged.
            if (mTempDataDic.TryGetValue(bookData.index, out gValue))
            {
                bookData.value = gValue.Value;
            }
            else
            {
                LoveLog.Debug(LoveLogTag.None, "---Error, can't get gValue from server with index = " + bookData.index);
            }

            // If several entries have this type, the last one parsed wins.
            if (bookData.gDataType == GDataType.SelfClothesId)
            {
                selfClothesGIndex = bookData.index;
                selfClothesId = bookData.value;
            }

            // Dictionary.Add throws on a repeated index, and the entries added before it stay in
            // the map.
            mDataDic.Add(bookData.index, bookData);
        }
    }

    public void InitGDataFromS(Google.Protobuf.Collections.RepeatedField<GDataValue> dataList)
    {
        mTempDataDic.Clear();
        var it = dataList.GetEnumerator();
        while(it.MoveNext())
        {
            GDataValue val = it.Current;
            // Add throws if one server list repeats an index.
            mTempDataDic.Add(val.Index, val);
        }
    }

    public int GetSelfClothId()
    {
        return selfClothesId;
    }

    public BookGlobalData GetDataWithIndex(int index)
    {
        BookGlobalData bookData;
        // For an unknown index TryGetValue leaves bookData null, so callers get null.
        mDataDic.TryGetValue(index, out bookData);
        return bookData;
    }
    
    public List<BookGlobalData> GetDataWithType(GDataType type)
    {
        var retList = new List<BookGlobalData>();

        foreach (var data in mDataDic)
        {
            var bookData = data.Value;
            if (bookData.gDataType == type)
            {
                retList.Add(bookData);
            }
        }

        return retList;
    }

    public List<BookGlobalData> GetDataWithIndexList(string indexList)
    {
        // Example: "3,x,5" yields the entries for 3 and 5. Tokens that do not parse are skipped,
        // while a parsed index with no entry adds null. Lookups go through the GameDataMgr
        // singleton's gData, not necessarily this instance.
        string[] gIndexList = indexList.Split(',');

        List<BookGlobalData> dataList = new List<BookGlobalData>();

        for (int i = 0; i < gIndexList.Length; i++)
        {
            int index = 0;
            if (int.TryParse(gIndexList[i], out index))
            {
                dataList.Add(Singleton<GameDataMgr>.Instance.gData.GetDataWithIndex(index));
            }
        }

        return dataList;
    }
    
    public int GetValueWithIndex(int index)
    {
        BookGlobalData bookData = null;
        if (mDataDic.TryGetValue(index, out bookData))
        {
            return bookData.value;
        }
        // An unknown index also returns 0, so it cannot be told apart from a stored 0.
        return 0;
    }
    
    public void ChgValue(int index, int newValue)
    {
        BookGlobalData bookData = GetDataWithIndex(index);
        if (bookData != null)
        {
            if (bookData.gDataType == GDataType.SelfClothesId)
            {
                selfClothesId = newValue;
            }
            // Must run before the assignment below, because the tips check needs the old value.
            Singleton<GameDataMgr>.Instance.gTipsMgr.CheckGTips(index, bookData.value, newValue);

            // The event carries the index, the new value and the old value. It fires only when the
            // value really changes and the entry has an effect type.
            if (bookData.chgEffect != GChgEffectType.NoEffect && newValue != bookData.value)
            {
                GameEventMgr.Instance.FireEvent(GameEventList.GData_Change, bookData.index, newValue, bookData.value);
            }
            
            bookData.value = newValue;
            // Runs after the assignment so the clue check sees the new value.
            Singleton<AvgStoryCtrl>.Instance.CheckEventClue(bookData);       
            LoveLog.InfoFormat(LoveLogTag.Avg, "全局变量修改成功: {0} {1}", index, newValue);
        }
        else
        {
            // Unknown index: nothing changes and only a log line is written.
            LoveLog.InfoFormat(LoveLogTag.Avg, "全局变量修改失败: {0} {1}", index, newValue);
        }
    }
}
