/*
 * A UnitySingleton service whose Initialize method has an empty body.
 */
using UnityEngine;

namespace Script.Services
{
    public class WeTestService : UnitySingleton<WeTestService>
    {
        public void Initialize()
        {
        }
    }
}
