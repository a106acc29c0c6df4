/*
 * One row of the language table; StaticDataMgr maps each key to cn.
 */
using UnityEngine;

public class SALanguage
{
    public string key;
    public string cn;
}
