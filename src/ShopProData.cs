/*
 * Process-wide static holders for shop data: one ShopProVO and two int-keyed lookups, shared by
 * every reader.
 */
using UnityEngine;
using System.Collections.Generic;

public static class ShopProData
{
    public static ShopProVO shopProVO = new ShopProVO();
    public static Dictionary<int, ShopItemVO> allItemDict = new Dictionary<int, ShopItemVO>();
    public static Dictionary<int, int> item2TabDict = new Dictionary<int, int>();
}
