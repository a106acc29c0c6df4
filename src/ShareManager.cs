/*
 * Two small contracts that return strings: share info for BI and info about a clicked button.
 */
using PB;
using UnityEngine;

public interface IShare4BI
{
    string GetShareBIInfo();
}

public interface IUIClickInfo
{
    string ClickButtonInfo();
}
