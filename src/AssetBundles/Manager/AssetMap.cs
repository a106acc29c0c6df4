/*
 * Serializable lookup table tying asset paths to bundle names and type names for one manifest.
 * Every lookup scans the list in order and returns the first match, or an empty string when
 * nothing matches or the list is null. GetAssetBundleName matches the full path exactly, while the
 * other two lookups compare against the file name taken from each entry's path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using AssetBundles.Manager;

namespace AssetBundles.Manager {
    [Serializable()]
    public class AssetMap {
        [Serializable()]
        public class AssetMapEntry {
            public string BundleName;
            public string Path;
            public string TypeFullName;

            /// <summary>
            /// Arguments come in the order path, bundle, type; the bundle name is lowercased, so
            /// lookups always return lowercase bundle names.
            /// </summary>
            public AssetMapEntry (string p, string b, string t) {
                Path = p;
                BundleName = b.ToLower ();
                TypeFullName = t;
            }
        }

        [SerializeField]
        List<AssetMapEntry> _assets;
        [SerializeField]
        string _manifestName;

        public AssetMap () {
            _assets = new List<AssetMapEntry> ();
        }
        public string ManifestFileName {
            get {
                return _manifestName;
            }
            set {
                _manifestName = value;
            }
        }

        public string GetAssetPathWithAssetName (string assetName) {
            if (_assets == null) {
                return string.Empty;
            }
            var it = _assets.GetEnumerator ();
            while (it.MoveNext ()) {
                var aPath = it.Current.Path;
                var fileName = GetFileName (aPath);
                // Case-sensitive comparison, so the given asset name must match the file name's
                // casing exactly.
                if (fileName != assetName) continue;
                return it.Current.Path;
            }
            return string.Empty;
        }

        public string GetAssetBundleNameWithAssetName (string assetName) {
            if (_assets == null) {
                return string.Empty;
            }
            var it = _assets.GetEnumerator ();
            while (it.MoveNext ()) {
                var aPath = it.Current.Path;
                var fileName = GetFileName (aPath);
                if (fileName != assetName) continue;
                return it.Current.BundleName;
            }
            return string.Empty;

        }

        /// <summary>
        /// Takes the text after the last '/' up to the first '.' after it, e.g.
        /// "Assets/ui/btn.prefab" gives "btn".
        /// </summary>
        private string GetFileName (string path) {
            var startIdx = path.LastIndexOf ('/') + 1;
            var endIdx = path.IndexOf ('.', startIdx);
            if (endIdx < 0) endIdx = path.Length - 1;
            var name = path.Substring (startIdx, endIdx - startIdx);
            return name;
        }

        public string GetAssetBundleName (string assetPath) {
            if (_assets == null) {
                return string.Empty;
            }
            foreach (var item in _assets) {
                if (assetPath == item.Path) {
                    return item.BundleName;
                }
            }
            return string.Empty;
        }
    }
}
