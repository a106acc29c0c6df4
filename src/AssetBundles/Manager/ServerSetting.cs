namespace AssetBundles.Manager
{
    /// <summary>
    /// One place bundles are served from, as the Settings asset lists them (streaming assets, the
    /// development server, the release server). Settings only keeps and hands out these entries;
    /// nothing in the game reads their content.
    /// </summary>
    [System.Serializable]
    public class ServerSetting
    {
    }
}
