/// <summary>
/// Names for PlayModel values as the play business reads them. Local (single-player) play is the
/// test play started from the book select view, which never talks to the server.
/// </summary>
public static class BookPlayModel
{
    public const PlayModel LocalPlay = PlayModel.Test;
}
