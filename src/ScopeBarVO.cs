/*
 * Range bar settings: four sprite names, a maximum value, lower and upper scope bounds, and an
 * interval with an auto step.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 范围条VO
/// </summary>
public class ScopeBarVO
{
    public string background = string.Empty;
    public string icon = string.Empty;
    public string scope = string.Empty;
    public string cursor = string.Empty;

    public int maxValue = 100;
    public int minScope = 50;
    public int maxScope = 70;

    public double interval;
    public int autoStep;
}
