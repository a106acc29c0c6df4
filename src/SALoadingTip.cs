/*
 * One row of the loading tips table; StaticDataMgr keeps only content.
 */
using UnityEngine;

public class SALoadingTip
{
    public string content;
}
