/// <summary>
/// Which book is opened and from where; the part shared by playing a book and jumping to one.
/// </summary>
public class BaseBookPlayParam
{
    public int bookId;
    public BookSouce source;
}
