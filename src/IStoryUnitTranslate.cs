/*
 * Entry and exit animation hooks, main and sub, each given the story data.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public interface IStoryUnitTranslate
{
    void InAnim(AvgStoryData data);

    void OutAnim(AvgStoryData data);

    void SubInAnim(AvgStoryData data);

    void SubOutAnim(AvgStoryData data);
}
