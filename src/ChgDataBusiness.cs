/*
 * Applies data-change lists and name changes directly to local game state, with no network
 * request. Each ChgData entry resolves its left and right operands to integers and combines them
 * by its relation. The result is written back to the global variable or item named by the left
 * operand.
 */
using System;
using System.Linq;
using PB;
using Google.Protobuf;
using Google.Protobuf.Collections;

public class ChgDataBusiness
{
    public ChgDataBusiness()
    {
        
    }

    /// <summary>
    /// 请求业务改变
    /// </summary>
    public void RequestChgData(RepeatedField<PB.ChgData> chgDataList)
    {
        if (chgDataList == null || chgDataList.Count < 1)
        {
            return;
        }

        ChgLocalChgData(chgDataList);
    }

    /// <summary>
    /// Name changes go straight to gName with no checks on the index or the text.
    /// </summary>
    public void RequestChgName(int index, string name)
    {
        ChgLocalNPCName(index, name);
    }

    /// <summary>
    /// 更新本地CHGDATA的信息
    /// </summary>
    /// <param name="chgDataList"></param>
    private void ChgLocalChgData(RepeatedField<PB.ChgData> chgDataList)
    {
        if (null == chgDataList || chgDataList.Count <= 0)
            return;

        // Entries apply in list order and each reads the current value, so later entries see
        // earlier results. Addition 5 and then MultipleAssign 2 on a variable holding 1 gives 12.
        for (int i = 0; i < chgDataList.Count; ++i)
        {
            PB.ChgData chgData = chgDataList[i];

            int rightData = PBCompareData_Extend.GetRealData(chgData.RightValue);
            int calData = this.ValueCalculation(PBCompareData_Extend.GetRealData(chgData.LeftValue), rightData, chgData.ChgRelation);
            switch (chgData.LeftValue.Type)
            {
                case CompareDataType.Gdata:
                    {
                        Singleton<GameDataMgr>.Instance.gData.ChgValue(chgData.LeftValue.GDataIndex, calData);
                    }
                    break;
                case CompareDataType.Item:
                    {
                        // Item counts are clamped at 0 (3 minus 5 stores 0), while global
                        // variables may go negative.
                        if (calData < 0) calData = 0;
                        Singleton<GameDataMgr>.Instance.coinItemMgr.SetItemValue(chgData.LeftValue.ItemTemplateId, calData);
                    }
                    break;
                // Other left-operand types are ignored apart from an empty debug log.
                default:
                    LoveLog.Debug(LoveLogTag.NetPackage, string.Empty);
                    break;
            }
        }
    }

    /// <summary>
    /// Unknown relations and division by zero return leftValue unchanged. Division truncates toward
    /// zero (7/2 is 3, -7/2 is -3), and results wrap on int overflow in the default unchecked
    /// context.
    /// </summary>
    private int ValueCalculation(int leftValue, int rightValue, ChgRelation relation)
    {
        if (relation == ChgRelation.Addition)
        {
            return leftValue += rightValue;
        }
        else if (relation == ChgRelation.SubtractionAssign)
        {
            return leftValue -= rightValue;
        }
        else if (relation == ChgRelation.Assign)
        {
            return leftValue = rightValue;
        }
        else if (relation == ChgRelation.MultipleAssign)
        {
            return leftValue *= rightValue;
        }
        else if (relation == ChgRelation.DivisionAssign)
        {
            if (rightValue != 0)
            {
                return leftValue = leftValue / rightValue;
            }
            else
            {
                UnityEngine.Debug.LogError("Division Zero!!");
                return leftValue;
            }
        }
        return leftValue;
    }

    /// <summary>
    /// 修改npc昵称
    /// </summary>
    /// <param name="index"></param>
    /// <param name="name"></param>
    private void ChgLocalNPCName(int index, string name)
    {
        Singleton<GameDataMgr>.Instance.gName.ChgValueWithIndex(index, name);
    }
}
