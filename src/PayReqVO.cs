/*
 * Request data for one purchase, which PayUtility copies into a PayRespVO and QuickPay maps onto
 * the SDK order.
 */
using UnityEngine;

public class PayReqVO
{
	public  string productId;
	public int quantity;
	public int payChannel;
	public string payReserve;
	public string sequence;
    public string param;
    public string productName;
    public double amount;
    public PB.ShopBuyDiamondRequestRet diamondResponse;
    public PB.ShopBuyItemRequestRet itemResponse;
    public bool isDiamondPay = true;    // 默认购买钻石类型，false为购买道具
}
