/*
 * Builds a table of name entries keyed by index by merging JSON data with values received from the
 * server. InitGNameFromS must run first: it fills a temporary map from the server list. TestInit
 * then parses the JSON "data" array and, for each entry, replaces its value with the server value
 * for the same index when one exists. It stores the result in mDataDic, which the lookup and
 * change methods read.
 */
using System.Collections.Generic;
using System.Collections;
using Google.Protobuf.Collections;
using PB;

public class GName
{
    public Dictionary<int, NameGlobalData> mDataDic = new Dictionary<int, NameGlobalData>();

    /// <summary>
    /// Server values keyed by index, filled by InitGNameFromS and read only while TestInit builds
    /// mDataDic.
    /// </summary>
    private Dictionary<int, PB.GNameValue> mTempDataDic = new Dictionary<int, PB.GNameValue>();

    public void TestInit(string jsonString)
    {
        // Clearing first lets TestInit run again without Add failing on indices left from a
        // previous run.
        mDataDic.Clear();

        Hashtable hashtabInfo = MiniJSON.jsonDecode(jsonString) as Hashtable;
        ArrayList arrDataTotal = hashtabInfo["data"] as ArrayList;

        for (int i = 0; i < arrDataTotal.Count; i++)
        {
            Hashtable gNameHashtab = arrDataTotal[i] as Hashtable;
            NameGlobalData gNameData = new NameGlobalData()
            {
                index = int.Parse(gNameHashtab["index"].ToString()),
                displayName = gNameHashtab["displayName"].ToString(),
                value = gNameHashtab["value"].ToString(),
                characterId = ParseHelp.TryGetInt(gNameHashtab, "characterId", -1),
            };
            PB.GNameValue pbGName;
            // When the server sent no value for this index, the value from the JSON is kept and
            // only a debug message records the miss.
            if (mTempDataDic.TryGetValue(gNameData.index, out pbGName))
            {
                gNameData.value = pbGName.Value;
            }
            else
            {
                LoveLog.Debug(LoveLogTag.None, "error:------ can't Get gName form S with index = " + gNameData.index);
            }

            LoveLog.DebugFormat(LoveLogTag.Avg, "[GName] {0} {1}", gNameData.index, gNameData.value);
            // Add throws if the JSON array holds two entries with the same index.
            mDataDic.Add(gNameData.index, gNameData);
        }
    }

    public void InitGNameFromS(RepeatedField<PB.GNameValue> nameList)
    {
        mTempDataDic.Clear();
        foreach (var item in nameList)
        {
            // Add throws if the server list repeats an index.
            mTempDataDic.Add(item.Index, item);
        }
    }

    //获取数据
    public NameGlobalData GetDataWithIndex(int index)
    {
        NameGlobalData gNameData;
        // A missing index leaves gNameData at its default, which is what the caller receives.
        mDataDic.TryGetValue(index, out gNameData);

        return gNameData;
    }

    public string GetValueWithIndex(int index)
    {
        NameGlobalData gNameData;
        if (mDataDic.TryGetValue(index, out gNameData))
        {
            return gNameData.value;
        }

        // A missing index gives an empty string, not null.
        return string.Empty;
    }

    //修改名字
    public void ChgValueWithIndex(int index, string name)
    {
        NameGlobalData gNameData;
        if (mDataDic.TryGetValue(index, out gNameData))
        {
            gNameData.value = name;
            LoveLog.DebugFormat(LoveLogTag.Avg, "名字修改成功: {0} {1}", index, name);
        }
        else
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "名字修改失败: {0} {1}", index, name);
        }
    }
}
