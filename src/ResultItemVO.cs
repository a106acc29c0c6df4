namespace MiniGame
{
    /// <summary>
    /// One row of a StopAnim_2 result list; iconRes is a resource key.
    /// </summary>
    public class ResultItemVO
    {
        public string level = string.Empty;
        public string desc = string.Empty;
        public string iconRes = string.Empty;
    }
}
