using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using GTFO.API;

namespace QuaneNex.Example
{
    /// <summary>
    /// Plays the host's part: loads the plugin as the loader does, then the asset bundles named on the
    /// command line (text files, one asset name a line) as the game does.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] bundleFiles)
        {
            var plugin = typeof(EntryPoint).GetCustomAttribute<BepInPlugin>();
            Console.WriteLine($"Loading [{plugin.Name} {plugin.Version}]");
            new EntryPoint().Load();

            AssetAPI.BundlesLoaded(bundleFiles.SelectMany(File.ReadLines));
            foreach (var (path, emissive) in PrefabAPI.GearComponents)
                Console.WriteLine($"Gear component: {path} (emissive {emissive})");
        }
    }
}
