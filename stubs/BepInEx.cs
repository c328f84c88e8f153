// Stand-in for BepInEx, the mod loader (IL2CPP flavour), which no registry serves: only what the plugin and the example host use.
using System;
using System.Collections.Generic;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency,
        }

        public BepInDependency(string guid, DependencyFlags flags) { }
    }
}

namespace BepInEx.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName) => SourceName = sourceName;

        public string SourceName { get; }

        public void LogMessage(object data) => Log("Message", data);
        public void LogDebug(object data) => Log("Debug", data);
        public void LogError(object data) => Log("Error", data);

        /// <summary>
        /// The log is the standard output; only a source in <see cref="Logger.Sources"/> reaches it.
        /// </summary>
        private void Log(string level, object data)
        {
            if (Logger.Sources.Contains(this))
                Console.WriteLine($"[{level}:{SourceName}] {data}");
        }
    }

    public static class Logger
    {
        public static ICollection<ManualLogSource> Sources { get; } = new List<ManualLogSource>();
    }
}
