/*
 * Copies the request fields of a PayReqVO into a new PayRespVO; result, resultMsg, receipt and
 * orderNumber stay unset for the payment flow to fill.
 */
using UnityEngine;

public class PayUtility
{
    public PayUtility()
    {
    }


    public static PayRespVO GetPayRespVO(PayReqVO _payReqVO)
    {
        return new PayRespVO()
        {
            productId = _payReqVO.productId,
            quantity = _payReqVO.quantity,
            payChannel = _payReqVO.payChannel,
            payReserve = _payReqVO.payReserve,
            sequence = _payReqVO.sequence,
            amount = _payReqVO.amount,
            diamondResponse = _payReqVO.diamondResponse,
            itemResponse = _payReqVO.itemResponse,
            isDiamondPay = _payReqVO.isDiamondPay,
        };
    }

}
