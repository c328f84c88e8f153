/*
 * Tests drive the plugin through the stubbed loader and asset API: one captures standard output to
 * check which log calls appear and at what level, the other feeds bundle asset names after loading
 * and checks the resulting gear components.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GTFO.API;
using Xunit;

namespace QuaneNex.Tests
{
    public class PluginTests
    {
        [Fact]
        public void LoggerWritesInfoDebugAndErrorUnderItsSourceAndDropsVerbose()
        {
            var log = new StringWriter();
            var stdout = Console.Out;
            // The stub log writes with Console.WriteLine, so swapping Console.Out captures its
            // lines.
            Console.SetOut(log);
            try
            {
                QuaneNexLogger.Info("info");
                QuaneNexLogger.Verbose("verbose");
                QuaneNexLogger.Debug("debug");
                QuaneNexLogger.Error("error");
            }
            finally
            {
                Console.SetOut(stdout);
            }

            // Info appears under the Message level and Verbose not at all, leaving three lines in
            // call order.
            Assert.Equal(
                new[] { "[Message:QuaneNex] info", "[Debug:QuaneNex] debug", "[Error:QuaneNex] error" },
                log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void LoadedBundlesRegisterOnlyThePathsTheyHoldInThePluginsCasing()
        {
            new EntryPoint().Load();
            // Load alone registers nothing; registration waits for the event that BundlesLoaded
            // raises.
            Assert.Empty(PrefabAPI.GearComponents);

            AssetAPI.BundlesLoaded(new[]
            {
                "ASSETS/BUNDLE/SOCOM/CONTENT/FRONT_SOCOM.PREFAB",
                "Assets/Bundle/boltaction/content/stock_boltaction.prefab",
                "ASSETS/BUNDLE/HK91/CONTENT/FRONT_HK91_ALT.PREFAB",
            });

            // The HK91 name, though loaded, must stay unregistered.
            Assert.Equal(
                new Dictionary<string, bool>
                {
                    ["ASSETS/BUNDLE/SOCOM/CONTENT/FRONT_SOCOM.PREFAB"] = true,
                    ["Assets/Bundle/boltaction/content/stock_boltaction.prefab"] = true,
                },
                PrefabAPI.GearComponents);
        }
    }
}
