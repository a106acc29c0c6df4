using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The value changes of one fragment, option or action node.
/// </summary>
public class ChgDataList
{
    public List<ChgData> listData = new List<ChgData>();

    public Hashtable MakeJsonData()
    {
        ArrayList dataArray = new ArrayList();
        for (int i = 0; i < listData.Count; ++i)
        {
            dataArray.Add(listData[i].MakeJsonData());
        }

        Hashtable listHs = new Hashtable();
        listHs.Add("listData", dataArray);
        return listHs;
    }
}
