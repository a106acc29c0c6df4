/*
 * Plain data classes for the shop. A ShopProVO holds tabs keyed by int, each ShopTagVO holds items
 * keyed by int, and each ShopItemVO can list the entries of a package. None of them has behaviour;
 * all fields are public and are written by callers.
 */
using System.Collections.Generic;

public class ShopProVO
{
    public Dictionary<int, ShopTagVO> shopTagDict = new Dictionary<int, ShopTagVO>();
    public int refreshTimeLeft;
    /// <summary>
    /// Created together with the parent, so readers get a non-null card record before any data is
    /// filled in.
    /// </summary>
    public ShopProVipCardInfoVO vipCardInfo = new ShopProVipCardInfoVO();
}

public class ShopProVipCardInfoVO
{
    public int leftTime;
    public bool GotAwardFlag;
    public int vipCardShopId;
}

public class ShopTagVO
{
    public string tagName = string.Empty;
    public int tagType;
    public int itemType;
    public bool isVipCard;

    public Dictionary<int, ShopItemVO> shopItemDict = new Dictionary<int, ShopItemVO>();
}

public class ShopItemVO
{
    public string disCountDes = string.Empty;
    public string giftDes = string.Empty;
    public string icon = string.Empty;
    public string series = string.Empty;
    public string name = string.Empty;
    public string des = string.Empty;
    public string productId = string.Empty;

    public int tagType;
    /// <summary>
    /// This field and the other string fields below have no initializer, so they are null until
    /// set, unlike the empty-string fields above.
    /// </summary>
    public string tagName;
    public int shopId;
    public int currencyType;
    public double price;
    public double discountPrice;
    public int timeLeft;
    public int giftCurrencyType;
    public int giftPrice;
    public int limitCount;
    public int availableCount;
    public int itemCount;
    public int businessModel;
    public string currencyIcon;
    public string currencySeries;
    public string desIcon;
    public string desSeries;
    public string iconSeries;    
    public int itemType;
    public int itemId;

    public string shopItemTag;
    public bool isVipCard;

    /// <summary>
    /// Created empty, so an item that is not a package still has a non-null list to iterate.
    /// </summary>
    public List<ShopPackageItemVO> shopPackageItemList = new List<ShopPackageItemVO>();
}

public class ShopPackageItemVO
{
    public int shopId;
    public int count;
    public string name = string.Empty;
    public string des = string.Empty;
    public string icon = string.Empty;
    public string series = string.Empty;
    public string iconSeries = string.Empty;
}
