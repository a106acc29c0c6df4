// Stand-in for the UniPasteBoard clipboard plugin (no system clipboard in a headless run): keeps the copied text
// for the process and logs it.
using UnityEngine;

public static class UniPasteBoard
{
    private static string clipboard = string.Empty;

    public static void SetClipBoardString(string text)
    {
        clipboard = text ?? string.Empty;
        Debug.Log("Clipboard: " + clipboard);
    }

    public static string GetClipBoardString()
    {
        return clipboard;
    }
}
