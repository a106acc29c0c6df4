/*
 * Holds one background row of a static table. Init splits the comma-separated effect string into
 * EffectList. EffectList stays null when effect is null or empty, and also until Init has run.
 */
using System.Collections.Generic;

public class SAAvgBg
{
    /// <summary>
    /// 唯一ID
    /// </summary>
    public int ID;

    /// <summary>
    /// 背景名称
    /// </summary>
    public string name;

    public string asset;

    /// <summary>
    /// 如果路径中包含#则为多层背景，需要特化处理
    /// </summary>
    public string effect;

    /// <summary>
    /// 场景大小类型 0 ：小图，1：大图
    /// </summary>
    public int size;

    public int timeType;

    public int positionType;

    /// <summary>
    /// 0(PC)、1(移动端);
    /// </summary>
    public int isMobile;

    public int pufrontUnlock;

    public int unlockMode1;

    public int unlockNum1;

    public int unlockMode2;

    public int unlockNum2;

    /// <summary>
    /// 购买图
    /// </summary>
    public string thum;

    private List<string> effectList;

    public List<string> EffectList
    {
        get
        {
            return effectList;
        }
    }

    /// <summary>
    /// For example, "a,b#c" gives ["a", "b#c"]; empty pieces are kept, so "a,,b" gives three items.
    /// </summary>
    public void Init()
    {
        if(string.IsNullOrEmpty(effect))
        {
            return;
        }

        effectList = new List<string>();
        string[] effects = effect.Split(',');

        for (int i = 0; i < effects.Length; i++)
        {
            effectList.Add(effects[i]);
        }
    }
}
