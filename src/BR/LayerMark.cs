namespace BR
{
    /// <summary>
    /// Render layers, cast to int at the call site.
    /// </summary>
    public enum LayerMark
    {
        // The shop popups put themselves on the same layer with the literal 23.
        CustomShop = 23,
    }
}
