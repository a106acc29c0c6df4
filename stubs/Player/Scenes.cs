// The host's part: builds the objects of the game's scenes in code, as the Unity scene files would hold them.
using UnityEngine;
using UnityEngine.EventSystems;

namespace Player
{
    public static class Scenes
    {
        public const string Login = "login";
        public const string Main = "main";

        public static Settings Current;

        public static void Register(Settings settings)
        {
            Current = settings;
            Engine.Scenes[Login] = BuildLogin;
            Engine.Scenes[Main] = BuildMain;
        }

        static void BuildCommon()
        {
            new GameObject("Main Camera", typeof(Camera));
            new GameObject("EventSystem", typeof(EventSystem));
        }

        /// Scene 1: the login and update scene.
        static void BuildLogin()
        {
            BuildCommon();
        }

        /// Scene 2: the main scene.
        static void BuildMain()
        {
            BuildCommon();
        }
    }
}
