/// <summary>
/// Pairs a payment response with the callback later invoked on it.
/// </summary>
public class PayCallbackVO
{
    public Callback<PayRespVO> callback;
    public PayRespVO param;
}
