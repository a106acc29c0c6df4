/// <summary>
/// Story actor animation ids; the story dialog waits for them before it goes on.
/// </summary>
public static class PBAvgEvent
{
    public const int ActorStoryInAnimFinish = 50006;
    public const int ActorStoryOutAnimFinish = 50007;
}
