/*
 * Table row for a voice choice, plus the option type that its Init builds. Init decodes
 * talkContent as JSON and reads its talk string. It splits that string on colons into pairs of
 * option name and voice ID and fills voiceTalkList. Then it empties talkContent, so a second Init
 * call returns at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class VoiceTalkOption
{
    public string optionName;
    public int voiceId;
}
// 语音选择
public class SAVoiceSelect
{
    public int voiceID;
    public int characterID;
    public string name;
    public string desc;
    public string tips;
    public string prefab;
    public int expression;
    public int voice1;
    public string talkContent;
    public int isReward;

    public bool IsReward { get { return isReward == 1; } }

    public List<VoiceTalkOption> voiceTalkList;
    public void Init()
    {
        // If any early return is taken, voiceTalkList stays null, so readers must check it before
        // use.
        if (string.IsNullOrEmpty(talkContent))
            return;

        Hashtable jsonChildTable = MiniJSON.jsonDecode(talkContent) as Hashtable;
        if (jsonChildTable == null)
            return;

        var voice = ParseHelp.TryGetString(jsonChildTable, "talk", string.Empty);
        if (string.IsNullOrEmpty(voice))
            return;

        var optionList = voice.Split(':');
        //数量不正确
        if (optionList.Length < 1 || optionList.Length % 2 == 1) {
            LoveLog.Error(LoveLogTag.StartGame, "SaVoiceError!");
            return;
        }
        voiceTalkList = new List<VoiceTalkOption>();
        for(int i = 0; i < optionList.Length; i += 2) {
            VoiceTalkOption voiceTalkOption = new VoiceTalkOption();
            voiceTalkOption.optionName = optionList[i];
            // int.Parse throws on a non-numeric ID. The list is then left partly filled and
            // talkContent is kept.
            voiceTalkOption.voiceId = int.Parse(optionList[i + 1]);
            voiceTalkList.Add(voiceTalkOption);
        }
        talkContent = string.Empty;//清空释放内存，改成数据化表现
    }
}
