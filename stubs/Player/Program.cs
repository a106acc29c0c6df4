// The host's part (stand-in for the Unity player, not rebuilt): sets the engine's folders, registers the scenes' builders
// (what the Unity scene files would hold), loads the first scene and runs the frame loop until the game quits or the
// frame count given on the command line has run.
using System;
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
            Debug.Log("Player: ran " + ran + " frames" + (Engine.QuitRequested ? ", the game quit" : "") +
                      ", " + Engine.ExceptionCount + " exceptions");
            return 0;
        }
    }
}
