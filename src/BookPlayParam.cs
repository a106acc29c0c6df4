/// <summary>
/// How the current book is played. bookId -1 with PlayModel.Test is a local test play; an extra
/// story also names the book and character it belongs to.
/// </summary>
public class BookPlayParam : BaseBookPlayParam
{
    public PlayModel playModel;
    public PB.ExtraStoryType extraStoryType;
    public int extraStoryAboutBook;
    public int extraStoryAboutCharacter;
}
