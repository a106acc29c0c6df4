/*
 * Payment record for BI logging; thirdOrderId holds the text NULL until it is assigned.
 */
using UnityEngine;

public class Pay4BIVO
{
    public int plat;
    public PayStepEnum4BI step;
    public PayResultEnum4BI result;
    public int shopId;
    public string productId;
    public string orderId;
    public float moneyCount;
    public string thirdOrderId = "NULL";
}
