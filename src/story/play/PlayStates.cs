/*
 * Story playback enums for the AVG state, the event that advanced playback and a story's play
 * state; each defaults to its first member.
 */
namespace story.play
{
    public enum AvgPlayState
    {
        Playing,
        Finished,
        ExitSystem
    }

    public enum PlayEventType
    {
        FirstEnter,
        UserClick,
        UserSkip,
        OptionSelect,
        AutoSwitch,
        Input,
        MiniGame,
        ReRead,
        ExitAvgSystem
    }

    public enum StoryPlayState
    {
        WaitPlay,
        Playing,
        Finished
    }
}
