/// <summary>
/// The video step unit the story view loads (prefab "StoryVideoPlayAndroid"); it plays the video
/// the same way as StoryVideoPlay.
/// </summary>
public class StoryVideoPlayAndroid : StoryVideoPlay
{
}
