/*
 * Declares AvgConst, a class with no members.
 */
using UnityEngine;

public class AvgConst
{
}
