/*
 * Sets up the runtime console at startup and builds its themed window the first time it is
 * toggled. The created ConsoleManager is kept for later toggles and for Instantiated checks.
 */
using UnityEngine;

using RTC;
using RTC.Core;
using AssetBundles.Manager;
namespace GameMaster
{
    public class GameMasterManager : UnitySingleton<GameMasterManager>
    {
        void Start()
        {
            RtConsole.Instance.HandleExceptions = true;
            RtConsole.Instance.DisableBuiltInCommands = true;
            RtConsole.Instance.Types = new CommandsProvider();
            RtConsole.Instance.Execute("RTC.Commands");
        }

        ConsoleManager consoleMgr;

        public void ToggleWindows()
        {
            if (null == consoleMgr)
            {
                // The prefab reference is taken before its bundle is unloaded, and the window is
                // then instantiated under the top window parent.
                AssetBundleLoadAssetOperation res = AssetBundleManager.Instance.LoadAsset("ThemedConsole", typeof(GameObject), true, "System");
                GameObject prefab = res.GetAsset<GameObject>();
                AssetBundleManager.Instance.UnloadAssetBundleWithAssetName("ThemedConsole", "System");

                GameObject listItem = GameObject.Instantiate(prefab, WindowMgr.Instance.topParent);
                consoleMgr = listItem.GetComponent<ConsoleManager>();
            }

            consoleMgr.ToggleWindows();
        }

        public bool Instantiated()
        {
            return null != consoleMgr;
        }
    }
}
