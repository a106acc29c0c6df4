/*
 * Holds the book being made, the book list, and two recent-use lists capped at 50 and stored under
 * separate keys.
 */
using System.Collections.Generic;
using PB;

public class UgcMakerDataMgr
{
    public UgcBookNode curMakeBook;

    public List<PbUgcBookData> ugcBookList = new List<PbUgcBookData>();

    public LatelyUse latelyUseAvgBg = new LatelyUse(50, "latelyAvgBg");

    public LatelyUse latelyUseCharacter = new LatelyUse(50, "latelyCharacter");
}
