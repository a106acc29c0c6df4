// Stand-in for MoreMountains Nice Vibrations (no vibration motor here): a haptic request is only logged.
using UnityEngine;

namespace MoreMountains.NiceVibrations
{
    public enum HapticTypes { Selection, Success, Warning, Failure, LightImpact, MediumImpact, HeavyImpact }

    public static class MMVibrationManager
    {
        public static void Haptic(HapticTypes type)
        {
            Debug.Log("Haptic " + type + " (no vibration on this machine)");
        }
    }
}
