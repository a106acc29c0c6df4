/*
 * Pairs a Transform with an integer order value; plain data, no behaviour.
 */
using UnityEngine;

public class PayItemOrderVO
{
    public Transform payItem;
    public int order;
}
