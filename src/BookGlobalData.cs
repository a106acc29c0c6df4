/// <summary>
/// Plain data holders with public fields and no behavior: BookGlobalData for a book's global
/// values, NameGlobalData for named entries tied to a character id.
/// </summary>
public class BookGlobalData
{
    public int      index;//Int32;
    public string   displayName;//String;
    public string   icon;//String;
    public GChgEffectType chgEffect;//GChgEffectType;
    public int      value;//Int32;
    public int      relaCharacter;//Int32;
    public int      sumValue;//Int32;
    public GDataType     gDataType;//GDataType;
    public string   templateAsset1;  //String;
    public string   templateAsset2;  //String;
    public string   indexList;//String;

    public BookGlobalData()
    {
    }
}

/// <summary>
/// Here value is a string, unlike the int value in BookGlobalData.
/// </summary>
public class NameGlobalData
{
    public int index;
    public string displayName;
    public string value;
    public int characterId;
}
