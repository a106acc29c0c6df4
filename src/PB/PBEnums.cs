/*
 * Defines the enums that story scene data uses when exchanged as Protocol Buffers messages: actor
 * entrance, exit and speech styles, option logic and display types, arrow corners, aside
 * backgrounds, and background camera moves and speeds. Each member carries the Google.Protobuf
 * OriginalName attribute, which the library's reflection and JSON formatter use to map between
 * schema names and C# members. Some enums give one number several names, with the extra names
 * marked as non-preferred aliases.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace PB
{
    public enum ActionSelectType
    {
        /// <summary>
        /// Four names share value 0. Only NpcSelect lacks PreferredAlias = false, so protobuf JSON
        /// writes 0 as "NpcSelect", while parsing accepts all four. Enum.ToString on a shared value
        /// may return any of the names, so compare values, not names.
        /// </summary>
        [pbr::OriginalName("NpcSelect")] NpcSelect = 0,
        [pbr::OriginalName("Npc", PreferredAlias = false)] Npc = 0,
        [pbr::OriginalName("ActorSelect", PreferredAlias = false)] ActorSelect = 0,
        [pbr::OriginalName("NpcList", PreferredAlias = false)] NpcList = 0,
        [pbr::OriginalName("PropSelect")] PropSelect = 1,
    }

    public enum ActorInStyle
    {
        [pbr::OriginalName("AutoIn")] AutoIn = 0,
        [pbr::OriginalName("FadeIn")] FadeIn = 1,
        [pbr::OriginalName("MoveFromLeft")] MoveFromLeft = 2,
        [pbr::OriginalName("MoveFromRight")] MoveFromRight = 3,
    }

    public enum ActorOutStyle
    {
        [pbr::OriginalName("AutoOut")] AutoOut = 0,
        [pbr::OriginalName("FadeOut")] FadeOut = 1,
        [pbr::OriginalName("MoveToLeft")] MoveToLeft = 2,
        [pbr::OriginalName("MoveToRight")] MoveToRight = 3,
        [pbr::OriginalName("MoveToBottom")] MoveToBottom = 4,
        [pbr::OriginalName("ShakeToBottom")] ShakeToBottom = 5,
        [pbr::OriginalName("ShadeFadeOut")] ShadeFadeOut = 6,
    }

    public enum ActorTalkType
    {
        [pbr::OriginalName("NpcInStage")] NpcInStage = 0,
        /// <summary>
        /// Npc is another name for 0, the same as NpcInStage. The Npc in ActionSelectType is a
        /// different enum type, and the two do not convert implicitly.
        /// </summary>
        [pbr::OriginalName("Npc", PreferredAlias = false)] Npc = 0,
        [pbr::OriginalName("NpcOutStage")] NpcOutStage = 1,
        [pbr::OriginalName("Self")] Self = 2,
        [pbr::OriginalName("Feeling")] Feeling = 3,
        [pbr::OriginalName("ActorAside")] ActorAside = 4,
        [pbr::OriginalName("SelfWithDrawing")] SelfWithDrawing = 5,
    }

    public enum AdvanceOptionLogicType
    {
        /// <summary>
        /// The schema name differs from the C# member: UserSelect is written as
        /// "AdvanceOptionLogicType_UserSelect" in JSON. Keep the attribute text unchanged when
        /// renaming the member, or the names other parties parse will change.
        /// </summary>
        [pbr::OriginalName("AdvanceOptionLogicType_UserSelect")] UserSelect = 0,
        [pbr::OriginalName("Option", PreferredAlias = false)] Option = 0,
        [pbr::OriginalName("Result", PreferredAlias = false)] Result = 0,
        [pbr::OriginalName("AdvanceOptionLogicType_Condition")] Condition = 1,
    }

    public enum AdvanceOptionShowType
    {
        /// <summary>
        /// Schema names here use a "ShowType_" prefix that the C# names drop, so
        /// ShowTypeTouchCharacter (1) appears as "ShowType_TouchCharacter" in JSON.
        /// </summary>
        [pbr::OriginalName("ShowType_CharacterBodyOption")] ShowTypeCharacterBodyOption = 0,
        [pbr::OriginalName("ShowTypeGeneral", PreferredAlias = false)] ShowTypeGeneral = 0,
        [pbr::OriginalName("ShowTypeSelection", PreferredAlias = false)] ShowTypeSelection = 0,
        [pbr::OriginalName("ShowType_TouchCharacter")] ShowTypeTouchCharacter = 1,
        [pbr::OriginalName("ShowType_ClickCharacter")] ShowTypeClickCharacter = 2,
        [pbr::OriginalName("ShowType_SpecialUiOption")] ShowTypeSpecialUiOption = 3,
        [pbr::OriginalName("ShowType_SpecialUiCondition")] ShowTypeSpecialUiCondition = 4,
        [pbr::OriginalName("ShowType_SpecialUiArrowSelect")] ShowTypeSpecialUiArrowSelect = 5,
        [pbr::OriginalName("ShowType_Examination")] ShowTypeExamination = 6,
        [pbr::OriginalName("ShowType_MoreSelectionTakePhoto")] ShowTypeMoreSelectionTakePhoto = 7,
        [pbr::OriginalName("ShowType_StoryDescription")] ShowTypeStoryDescription = 8,
    }

    public enum ArrowPosition
    {
        [pbr::OriginalName("LeftTop")] LeftTop = 0,
        [pbr::OriginalName("RightTop")] RightTop = 1,
        [pbr::OriginalName("LeftBottom")] LeftBottom = 2,
        [pbr::OriginalName("RightBottom")] RightBottom = 3,
    }

    public enum AsideBgType
    {
        [pbr::OriginalName("Big")] Big = 0,
        [pbr::OriginalName("Small")] Small = 1,
    }

    public enum AvgBgMoveSpeed
    {
        [pbr::OriginalName("Default")] Default = 0,
        [pbr::OriginalName("Slow")] Slow = 1,
        [pbr::OriginalName("Fast")] Fast = 2,
    }

    public enum AvgBgMoveStyle
    {
        /// <summary>
        /// JSON uses the uppercase schema name "NONE" for 0, not the member name None.
        /// </summary>
        [pbr::OriginalName("NONE")] None = 0,
        [pbr::OriginalName("FocusLeft")] FocusLeft = 1,
        [pbr::OriginalName("FocusRight")] FocusRight = 2,
        [pbr::OriginalName("FocusCenter")] FocusCenter = 3,
        [pbr::OriginalName("MoveLeftLittle")] MoveLeftLittle = 4,
        [pbr::OriginalName("MoveRightLittle")] MoveRightLittle = 5,
    }
}
