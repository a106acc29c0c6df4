/*
 * ScriptableObject holding asset bundle manager settings, read through static accessors that each
 * go through GetSettings. GetSettings caches one instance: it returns the cached one, else loads
 * the asset named by Path.SettingsFileName from Resources, else creates an empty in-memory
 * instance. GetMap finds the AssetMap whose ManifestFileName equals the given name and adds a new
 * empty one when none matches.
 */
using UnityEngine;
using System.Collections.Generic;
using AssetBundles.Manager;

namespace AssetBundles.Manager
{
    [System.Serializable]
    public class Settings : ScriptableObject
    {
        public static class Path
        {
            public static string SettingsFileName
            {
                get
                {
                    return "AssetBundleManagerSettings";
                }
            }
        }

        public enum AssetBundleManagerMode
        {
            SimulationMode,
            SimulationModeGraphTool,
            Server,
        }

        static Settings _globalSettings;
        [SerializeField]
        List<ServerSetting> _settings;
        [SerializeField]
        ServerSetting _streamingAssetSetting;
        [SerializeField]
        ServerSetting _devBuildSetting;
        [SerializeField]
        ServerSetting _releaseBuildSetting;
        [SerializeField]
        ServerSetting _currentSetting;
        [SerializeField]
        AssetBundleManagerMode _mode;
        [SerializeField]
        bool _clearCacheOnPlay;
        [SerializeField]
        public List<AssetMap> m_assetMapList;

        /// <summary>
        /// Returns the release build setting whatever the mode.
        /// </summary>
        public static ServerSetting CurrentSetting
        {
            get
            {
                return ReleaseBuildSetting;
            }
        }

        public static ServerSetting DevelopmentBuildSetting
        {
            get
            {
                return GetSettings()._devBuildSetting;
            }
        }

        public static ServerSetting ReleaseBuildSetting
        {
            get
            {
                return GetSettings()._releaseBuildSetting;
            }
        }

        public static ServerSetting StreamingAssetsSetting
        {
            get
            {
                return GetSettings()._streamingAssetSetting;
            }
        }

        public static AssetBundleManagerMode Mode
        {
            get
            {
                return GetSettings()._mode;
            }
        }

        public static AssetMap GetMap (string manifest)
        {
            var mapList = GetSettings().m_assetMapList;
            if (mapList == null) {
                mapList = new List<AssetMap>();
            }
            for (int i = 0; i < mapList.Count; i++) {
                var map = mapList[i];
                // Plain string equality, so manifest names are matched case-sensitively.
                if (map.ManifestFileName == manifest) {
                    return map;
                }
            }
            var m = new AssetMap();
            m.ManifestFileName = manifest;
            mapList.Add(m);
            return m;
        }

        public static void AddAssetMap (AssetMap map)
        {
        }

        static Settings GetSettings()
        {
            // Unity objects convert to false when destroyed as well as when null, so a destroyed
            // cached instance gets reloaded.
            if (_globalSettings)
                return _globalSettings;

            if (Load())
                return _globalSettings;

            // Created only in memory, not saved as an asset; apart from the empty server list it
            // holds default values.
            _globalSettings = ScriptableObject.CreateInstance<Settings>();
            _globalSettings._settings = new List<ServerSetting>();

            return _globalSettings;
        }

        static bool Load()
        {
            bool result = false;
            // Resources.Load gives null when the asset is missing, and the "as" cast gives null
            // for an asset of another type; in both cases Load returns false.
            var g = Resources.Load(Path.SettingsFileName) as Settings;
            _globalSettings = g;
            result = _globalSettings != null;

            return result;
        }
    }
}
