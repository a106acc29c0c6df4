/// <summary>
/// Midas pay parameters that come from the game server at login.
/// </summary>
public static class MidasData
{
    public class MidasPayVO
    {
        /// <summary>
        /// The player's zone, from LoginRet.ZoneId.
        /// </summary>
        public string zoneId = string.Empty;
    }

    public static MidasPayVO payVO = new MidasPayVO();
}
