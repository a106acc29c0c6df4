/*
 * Gives an implementing class one OnInit hook for its own setup.
 */
using UnityEngine;

public interface ISingleton
{
    void OnInit();
}
