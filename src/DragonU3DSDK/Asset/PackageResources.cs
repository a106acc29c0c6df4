/*
 * Declares the callback that receives the array of loaded Unity objects.
 */
using System;

using UnityEngine;
using UnityEngine.Networking;

using Object = UnityEngine.Object;

namespace DragonU3DSDK.Asset
{
    public delegate void PackageResourceLoaded(Object[] objs);
}
