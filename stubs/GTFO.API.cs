// Stand-in for GTFO-API, the plugin that loads the game's asset bundles and makes gear parts of their prefabs, which no registry serves.
using System;
using System.Collections.Generic;

namespace GTFO.API
{
    public static class AssetAPI
    {
        internal static readonly HashSet<string> LoadedAssetNames = new HashSet<string>();

        public static event Action OnAssetBundlesLoaded;

        /// <summary>
        /// The host's part: keeps the asset names of the bundles it loaded, then raises <see cref="OnAssetBundlesLoaded"/>.
        /// </summary>
        public static void BundlesLoaded(IEnumerable<string> assetNames)
        {
            LoadedAssetNames.UnionWith(assetNames);
            OnAssetBundlesLoaded?.Invoke();
        }
    }

    public static class PrefabAPI
    {
        /// <summary>
        /// The registered gear components: asset name and emissive flag.
        /// </summary>
        public static readonly Dictionary<string, bool> GearComponents = new Dictionary<string, bool>();

        /// <summary>
        /// Registers only an asset name that a loaded bundle holds, in exactly its casing.
        /// </summary>
        public static void CreateGearComponent(string assetName, bool enableEmissive)
        {
            if (AssetAPI.LoadedAssetNames.Contains(assetName))
                GearComponents[assetName] = enableEmissive;
        }
    }
}
