/// <summary>
/// Config of a countdown (CountDown_1): its length in seconds.
/// </summary>
public class CountDownVO
{
    public double time;
}
