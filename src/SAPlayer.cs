/*
 * Table row linking a character and clothes to an expression code. It also has a static lookup
 * that turns an expression code into the name string for that expression. Codes 0 to 13 give base
 * names, and codes 100 to 134 give numbered, mask, hat and off variants. Any other code falls back
 * to normal.
 */
using UnityEngine;

// 角色表现
public class SAPlayer
{
    public int id;
    public string name;
    public int clothesId;   // 外套ID
    public int characterId; // 人物ID
    public int expression;  // 角色表演程度
    public string txtInEditor;
    public string thum;

    /// <summary>
    /// Matches exact codes only. Gaps such as 14 to 99, codes above 134 and negative codes all
    /// return normal, the same as code 0.
    /// </summary>
    public static string GetExpressionName(int expression)
    {
        switch (expression)
        {
            case 0:
                return "normal";
            case 1:
                return "smile";
            case 2:
                return "sad";
            case 3:
                return "angry";
            case 4:
                return "surprise";
            case 5:
                return "blush";
            case 6:
                return "sharp";
            case 7:
                return "contempt";
            case 8:
                return "redeye";
            case 9:
                return "scorn";
            case 10:
                return "dark";
            case 11:
                return "awkward";
            case 12:
                return "happy";
            case 13:
                return "laugh";
            // From 100 the codes run in groups of five (normal, smile, sad, angry, surprise) with
            // suffixes 2, 3 and 4. For example, 107 is the third entry of the group that starts at
            // 105, so it gives sad3.
            case 100:
                return "normal2";
            case 101:
                return "smile2";
            case 102:
                return "sad2";
            case 103:
                return "angry2";
            case 104:
                return "surprise2";
            case 105:
                return "normal3";
            case 106:
                return "smile3";
            case 107:
                return "sad3";
            case 108:
                return "angry3";
            case 109:
                return "surprise3";
            case 110:
                return "normal4";
            case 111:
                return "smile4";
            case 112:
                return "sad4";
            case 113:
                return "angry4";
            case 114:
                return "surprise4";
            // 115 to 122 are mask variants, 123 to 127 are hat variants and 128 to 134 are off
            // variants. These ranges follow no fixed order of base names, so each code must be
            // looked up on its own.
            case 115:
                return "mask_normal";
            case 116:
                return "mask_smile";
            case 117:
                return "mask_sad";
            case 118:
                return "mask_angry";
            case 119:
                return "mask_surprise";
            case 120:
                return "mask_blush";
            case 121:
                return "mask_awkward";
            case 122:
                return "mask_laugh";
            case 123:
                return "angry_hat";
            case 124:
                return "normal_hat";
            case 125:
                return "sad_hat";
            case 126:
                return "smile_hat";
            case 127:
                return "surprise_hat";
            case 128:
                return "angry_off";
            case 129:
                return "blush_off";
            case 130:
                return "dark_off";
            case 131:
                return "normal_off";
            case 132:
                return "sad_off";
            case 133:
                return "surprise_off";
            case 134:
                return "smile_off";
            // An unknown code returns normal instead of failing, so a bad table value still gives
            // a usable name.
            default:
                return "normal";
        }
    }
}
