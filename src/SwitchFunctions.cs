/*
 * Static sign tests on the shared globalValue, which starts at -1, so IsNegative holds until it is
 * set.
 */
using UnityEngine;



public class SwitchFunctions {




    public static int globalValue = -1;

    public static bool IsPositive()

    {

        return globalValue > 0;

    }

    public static bool IsNegative()

    {

        return globalValue < 0;

    }

    public static bool IsZero()

    {

        return globalValue == 0;

    }

}
