/*
 * Carries one shop query's sequence, receipt, order number and result callback.
 */
using PB;

public class QueryParam
{
    public string sequence;
    public Callback<ShopQueryItemRequestRet> callback;
    public string receipt;
    public string orderNumber;
}
