/*
 * Empty MonoBehaviour with no fields or methods of its own.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ResultActorList : MonoBehaviour
{
}
