using System;
using UnityEngine;

namespace Plugins.Scripts
{
    /// <summary>
    /// Version and branch of this build. AppVersion is the application version; the build number,
    /// bundle version and branch are set by the host that starts the game (they default to "0",
    /// the application version and "default").
    /// </summary>
    public static class GameVersion
    {
        private static string appVersion;
        private static string buildNumber;
        private static string bundleVersion;
        private static string branch;

        public static string AppVersion
        {
            get { return string.IsNullOrEmpty(appVersion) ? Application.version : appVersion; }
            set { appVersion = value; }
        }

        public static string BuildNumber
        {
            get { return string.IsNullOrEmpty(buildNumber) ? "0" : buildNumber; }
            set { buildNumber = value; }
        }

        public static string BundleVersion
        {
            get { return string.IsNullOrEmpty(bundleVersion) ? AppVersion : bundleVersion; }
            set { bundleVersion = value; }
        }

        public static string Branch
        {
            get { return string.IsNullOrEmpty(branch) ? "default" : branch; }
            set { branch = value; }
        }

        /// <summary>
        /// The AppUrl key a mobile build starts from: the branch family before the first '-', so
        /// "release-5.4" and "release-5.5" share "release". An empty branch gives "default".
        /// </summary>
        public static string GetAppEntranceBranch(string branchName)
        {
            if (string.IsNullOrEmpty(branchName))
            {
                return "default";
            }
            int index = branchName.IndexOf('-');
            return index > 0 ? branchName.Substring(0, index) : branchName;
        }

        /// <summary>
        /// A config key matches the branch itself or the branch's entrance key.
        /// </summary>
        public static bool IsMatchVersion(string configKey, string branchName)
        {
            if (string.IsNullOrEmpty(configKey))
            {
                return false;
            }
            return string.Equals(configKey, branchName) || string.Equals(configKey, GetAppEntranceBranch(branchName));
        }

        /// <summary>
        /// Compares dotted versions part by part as numbers: -1 when a is lower, 0 when equal, 1 when
        /// higher. Missing parts count as 0, so "1.2" equals "1.2.0"; a part that is not a number is
        /// compared as text.
        /// </summary>
        public static int CompareVersion(string a, string b)
        {
            string[] partsA = (a ?? string.Empty).Trim().Split('.');
            string[] partsB = (b ?? string.Empty).Trim().Split('.');
            int count = Math.Max(partsA.Length, partsB.Length);
            for (int i = 0; i < count; i++)
            {
                string pa = i < partsA.Length ? partsA[i].Trim() : "0";
                string pb = i < partsB.Length ? partsB[i].Trim() : "0";
                if (pa.Length == 0) pa = "0";
                if (pb.Length == 0) pb = "0";
                long na, nb;
                int result;
                if (long.TryParse(pa, out na) && long.TryParse(pb, out nb))
                {
                    result = na.CompareTo(nb);
                }
                else
                {
                    result = string.CompareOrdinal(pa, pb);
                }
                if (result != 0)
                {
                    return result < 0 ? -1 : 1;
                }
            }
            return 0;
        }
    }
}
