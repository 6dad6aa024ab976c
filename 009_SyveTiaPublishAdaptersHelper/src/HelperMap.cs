/*
 * Builds a case-insensitive lookup from file extension to HelperMapInfo, loading everything once
 * in the constructor. For each map.json path the adapter returns, it parses the file as JSON and
 * tags it with a wwhelperadapter: URI formed from the name of the folder that holds it. Find is
 * the only query. The first registration of an extension wins, and a later claim from a different
 * folder only logs a warning.
 */
using System;
using System.Collections.Generic;
using SyveTia.Common;
using SyveTia.Common.Logging;
using Newtonsoft.Json.Linq;

namespace SyveTia.Publish.Adapters.Helper {
    internal class HelperMap
    {
        private Dictionary<string, HelperMapInfo> mMap;
        private HelperAdapter mAdapter;
        public HelperMap(HelperAdapter helperAdapter)
        {
            // Ordinal ignore-case keys let ".XML" and ".xml" share one entry, both when
            // registering and in Find.
            mMap = new Dictionary<string, HelperMapInfo>(StringComparer.OrdinalIgnoreCase);
            mAdapter = helperAdapter;
            Initialize(helperAdapter);
        }

        private void FillInInfo(JObject map, string directoryUriAsString){
            HelperMapInfo currentInfo = new HelperMapInfo(mAdapter, directoryUriAsString, map);
            // A map that HelperMapInfo marks as not valid is dropped without any log message.
            if (currentInfo.Valid) {
                if (!mMap.ContainsKey(currentInfo.Extension)) {
                    mMap.Add (currentInfo.Extension, currentInfo);
                } else {
                    HelperMapInfo processingInfo = mMap [currentInfo.Extension];
                    // A second registration from the same folder URI is ignored silently, and only
                    // a clash between different folders is reported.
                    if (string.Compare(currentInfo.DirectoryUriAsString, processingInfo.DirectoryUriAsString, StringComparison.OrdinalIgnoreCase) != 0) {
                        Log.User.Warn(String.Format("Two or more helpers have tried to register this extension: {0}", currentInfo.Extension));
                    }
                }
            }
        }

        private void Initialize(HelperAdapter helperAdapter)
        {
            System.Collections.Generic.List<string> mapPaths = helperAdapter.GetHelperPaths("map.json");
            JoinMaps(mapPaths);
        }

        private void JoinMaps(List<string> mapPaths) {
            Uri helperAdapter = new Uri("wwhelperadapter:");
            foreach (string path in mapPaths) {
                string content = string.Empty;
                using (var reader = new System.IO.StreamReader(path)) {
                    content = reader.ReadToEnd();
                }
                // JObject.Parse throws on malformed JSON, so one bad map.json stops construction
                // of the whole map.
                JObject map = JObject.Parse(content);
                // For a path ending in helpers/foo/map.json this takes the last directory segment,
                // "foo", which is then resolved against the wwhelperadapter: base with a trailing
                // slash.
                string directoryName = System.IO.Path.GetFileName(FileUtil.GetDirectoryName(path));
                Uri directory = new Uri(helperAdapter, directoryName + "/");
                FillInInfo(map, directory.ToString());
            }
        }

        /// <summary>
        /// Returns null when no helper has registered the extension.
        /// </summary>
        public HelperMapInfo Find(string extension) {
            if (mMap.ContainsKey(extension)) {
                return mMap[extension];
            }
            return null;
        }
    }
}
