/*
 * Data shapes filled from announcement JSON; timeStamp stays -1 if the JSON leaves it out.
 */
using System.Collections.Generic;

public class Announcement
{
    public string title;
    public string content;
}

public class AppAnnouncement
{
    public string timeStr;
    public int timeStamp = -1;
    public Dictionary<string, Announcement> announcement;
}
