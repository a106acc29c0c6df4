// The host's part (stand-in for the Unity player, not rebuilt): sets the engine's folders, registers the scenes' builders
// (what the Unity scene files would hold), loads the first scene and runs the frame loop until the game quits or the
// frame count given on the command line has run, then says which windows and pages are on the screen.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int frames = 300;
            string root = Path.Combine(Directory.GetCurrentDirectory(), "run");
            string settings = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--frames": frames = int.Parse(args[i + 1]); break;
                    case "--root": root = args[i + 1]; break;
                    case "--settings": settings = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: Player [--frames N] [--root DIR] [--settings FILE]"); return 2;
                }
            }
            Engine.Root = root;
            Scenes.Register(Settings.Load(settings));
            Engine.LoadScene(Scenes.Login);
            int ran = Engine.Run(frames);
            ReportScreen();
            Debug.Log("Player: ran " + ran + " frames" + (Engine.QuitRequested ? ", the game quit" : "") +
                      ", " + Engine.ExceptionCount + " exceptions");
            return 0;
        }

        /// What the screen shows at the end: the windows open (bottom first) and the pages shown in them.
        static void ReportScreen()
        {
            if (WindowMgr.Instance == null) return;
            var windows = new List<string>();
            var pages = new List<string>();
            foreach (Transform layer in new[] { WindowMgr.Instance.windowsParent, WindowMgr.Instance.topParent })
            {
                if (layer == null) continue;
                for (int i = 0; i < layer.childCount; i++)
                {
                    Transform child = layer.GetChild(i);
                    WindowBase window = child.GetComponent<WindowBase>();
                    if (window == null || !child.gameObject.activeInHierarchy) continue;
                    windows.Add(window.mAssetName);
                    foreach (PageBehaviour page in child.GetComponentsInChildren<PageBehaviour>())
                        pages.Add(page.GetPageType() + " (" + page.GetType().Name + ")");
                }
            }
            Debug.Log("Player: windows open: " + (windows.Count > 0 ? string.Join(", ", windows) : "none") +
                      "; pages shown: " + (pages.Count > 0 ? string.Join(", ", pages) : "none"));
        }
    }
}
