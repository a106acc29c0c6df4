using System;
using System.Collections;

/// <summary>
/// One side of a story comparison or value change: a global data slot, an item count or a fixed
/// number. Only the field that belongs to the type is used; ParseHelp.ParseAsCompareData reads
/// back what CreateJsonObj writes.
/// </summary>
public class CompareData : ICloneable
{
    public PB.CompareDataType type;

    /// <summary>
    /// 道具模板Id(type为Item时)
    /// </summary>
    public int itemTemplateId;

    /// <summary>
    /// 货币类型(type为Item时)
    /// </summary>
    public PB.CoinType coinType;

    /// <summary>
    /// 固定数值(type为FixedValue时)
    /// </summary>
    public int fixedValue;

    /// <summary>
    /// GData索引(type为GData时)
    /// </summary>
    public int gDataIndex = -1;

    public object Clone()
    {
        CompareData data = new CompareData();
        data.type = this.type;
        data.itemTemplateId = this.itemTemplateId;
        data.coinType = this.coinType;
        data.fixedValue = this.fixedValue;
        data.gDataIndex = this.gDataIndex;
        return data;
    }

    /// <summary>
    /// Numbers and enums are written as strings, since the reader goes through TryGetInt.
    /// </summary>
    public Hashtable CreateJsonObj()
    {
        Hashtable dataHs = new Hashtable();
        dataHs.Add("type", ((int)type).ToString());
        if (type == PB.CompareDataType.Item)
        {
            dataHs.Add("coinType", ((int)coinType).ToString());
            dataHs.Add("itemTemplateId", itemTemplateId.ToString());
        }
        else if (type == PB.CompareDataType.FixedValue)
        {
            dataHs.Add("fixedValue", fixedValue.ToString());
        }
        else if (type == PB.CompareDataType.GData)
        {
            dataHs.Add("gDataIndex", gDataIndex.ToString());
        }
        return dataHs;
    }
}
