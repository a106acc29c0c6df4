/// <summary>
/// Where the patch services are found. The app root creates them at start; a service read before
/// that is created on first use, so there is only ever one of each.
/// </summary>
public static class PatchPro
{
    private static PatchProSystem system;
    private static PatchProResourceService resourceService;
    private static PatchProVersionService versionService;

    public static PatchProSystem patchSystem
    {
        get
        {
            if (system == null)
            {
                system = new PatchProSystem();
            }
            return system;
        }
        set { system = value; }
    }

    public static PatchProResourceService patchResourceService
    {
        get
        {
            if (resourceService == null)
            {
                resourceService = new PatchProResourceService();
            }
            return resourceService;
        }
        set { resourceService = value; }
    }

    public static PatchProVersionService patchVersionService
    {
        get
        {
            if (versionService == null)
            {
                versionService = new PatchProVersionService();
            }
            return versionService;
        }
        set { versionService = value; }
    }
}
