/*
 * Purchase result handed to the pay callback, built from a PayReqVO and then filled with the
 * result, message, channel and order number.
 */
using UnityEngine;

public class PayRespVO 
{
	public string productId;
	public bool result;
	public string resultMsg;
    public int quantity;
	public int payChannel;
	public string payReserve;
	public string sequence;
	public string receipt;
	public string orderNumber;
    public double amount;
    public PB.ShopBuyDiamondRequestRet diamondResponse;
    public PB.ShopBuyItemRequestRet itemResponse;
    public bool isDiamondPay = true;
}
