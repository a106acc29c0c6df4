/// <summary>
/// Hands out increasing integers from a stored counter: NextIndex pre-increments and returns it, so
/// after CreatWithCurIndex(5) the first NextIndex is 6, while CurIndex only reads.
/// </summary>
public class IndexCreator
{
    private int curIndex;

    public IndexCreator()
    {

    }

    public static IndexCreator CreatWithCurIndex(int index)
    {
        IndexCreator indexCreator = new IndexCreator();
        indexCreator.SetCurIndex(index);

        return indexCreator;
    }

    public void SetCurIndex(int index)
    {
        curIndex = index;
    }

    public int NextIndex
    {
        get
        {
            return ++curIndex;
        }
    }
    
    public int CurIndex
    {
        get
        {
            return curIndex;
        }
    }
}
