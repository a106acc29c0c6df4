/// <summary>
/// A shaking run of a story text (&lt;shake power=.. time=.. &gt;...&lt;/shake&gt;): characters
/// [shakeStartIndex, shakeEndIndex) shake with the given power for time seconds, starting when
/// the typewriter reaches play unit startIndex (endTime is then set).
/// </summary>
public class ShakeTagInfo
{
    public float power;
    public float time;
    public int shakeStartIndex;
    public int shakeEndIndex;
    public int startIndex;
    public float endTime;
}
