/// <summary>
/// Window asset names and the "no source window" marker passed as fromUi.
/// </summary>
public static class NameConst
{
    public const string NULL = "NULL";

    public const string UIShopProBuyConfirmPopup = "UIShopProBuyConfirmPopup";
    public const string UIShopProBuySuccessPopup = "UIShopProBuySuccessPopup";
    public const string UIShopProCommonPopup = "UIShopProCommonPopup";
}
