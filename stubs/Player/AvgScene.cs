// The host's part: builds the story stage in code, as the Unity "avg_scene" and the "AvgRoot" prefab would hold it
// (AvgMain with its pool root; AvgStageMgr with the background, actor, frame-animation and camera controllers), and
// names the script of the books' background prefabs, which exist only in the editor's asset data.
using System.IO;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Player
{
    public static class AvgScene
    {
        /// The scene the local story launcher (UIBookSelectView) loads.
        public const string Name = "avg_scene";
        /// The prefab the normal story entry (AvgRootMgr.OpenAvgRoot) loads from the "System" bundle.
        public const string RootPrefab = "AvgRoot";

        static bool s_hooked;

        public static void Register(Settings settings)
        {
            Engine.Scenes[Name] = () => BuildStage(false);
            if (!s_hooked)
            {
                s_hooked = true;
                var next = Engine.AssetFactory;
                Engine.AssetFactory = (name, type, layout) =>
                    name == RootPrefab && (type == typeof(GameObject) || type == typeof(Object)) ? BuildStage(true) : next(name, type, layout);
            }
            NameBackgroundScripts(settings.DataFolder);
        }

        /// The stage root: a scene object, or a prefab asset that gets its messages once instantiated.
        static GameObject BuildStage(bool asPrefab)
        {
            GameObject root = Node(RootPrefab, null, asPrefab);
            AvgMain main = root.AddComponent<AvgMain>();
            main.poolRoot = Node("PoolRoot", root, asPrefab);

            GameObject stage = Node("Stage", root, asPrefab);
            AvgStageMgr stageMgr = stage.AddComponent<AvgStageMgr>();
            stageMgr.backgroundCtrl = Filled(Node("Background", stage, asPrefab).AddComponent<StageBGCtrl>());
            stageMgr.actorCtrl = Filled(Node("Actors", stage, asPrefab).AddComponent<StoryActorCtrl>());
            stageMgr.frameAnimateCtrl = Node("FrameAnimate", stage, asPrefab).AddComponent<FrameAnimateCtrl>();
            GameObject camera = Node("StageCamera", stage, asPrefab);
            camera.AddComponent<Camera>();
            stageMgr.cameraCtrl = Filled(camera.AddComponent<StoryCameraCtrl>());
            return root;
        }

        static GameObject Node(string name, GameObject parent, bool asPrefab)
        {
            GameObject g = asPrefab ? Engine.CreatePrefab(name, typeof(RectTransform)) : new GameObject(name, typeof(RectTransform));
            if (parent != null) g.transform.SetParent(parent.transform, false);
            return g;
        }

        static T Filled<T>(T c) where T : Component
        {
            Engine.FillSerializedFields(c);
            return c;
        }

        /// A book's background bundles ("<series>_avgbg_<name>", Config/<series>.json) hold prefabs whose root script
        /// is BackGround.
        static void NameBackgroundScripts(string dataFolder)
        {
            string dir = Path.Combine(dataFolder, "Config");
            if (!Directory.Exists(dir)) return;
            foreach (string file in Directory.GetFiles(dir, "*.json"))
            {
                JToken config;
                try { config = JToken.Parse(File.ReadAllText(file)); }
                catch (Newtonsoft.Json.JsonException) { continue; }
                if (!(config is JArray)) continue;
                foreach (JToken item in config)
                {
                    string bundle = (string)item["fileName"] ?? "";
                    if (!bundle.Contains("_avgbg_") || !(item["resList"] is JArray)) continue;
                    foreach (JToken asset in item["resList"]) AssetPlaceholder.RegisterScript((string)asset, typeof(BackGround));
                }
            }
        }
    }
}
