namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Common paging operations of a snapping scroll view
    /// </summary>
    internal interface IScrollSnap
    {
        /// <summary>
        /// Page indexes are supplied by the caller and range checks are left to the implementation.
        /// </summary>
        void ChangePage(int page);
        void SetLerp(bool value);
        int CurrentPage();
        /// <summary>
        /// Called when a drag begins so the implementation can record the starting position.
        /// </summary>
        void StartScreenChange();
    }
}
