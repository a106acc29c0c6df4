namespace UnityEngine.UI
{
    /// <summary>
    /// Public interface for a page view
    /// </summary>
    public interface IPage
    {
        /// <summary>
        /// Show a page at the specified index
        /// </summary>
        /// <param name="index">The page index</param>
        void ShowPage(int index);
    }
}
