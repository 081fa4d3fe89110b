// Stand-in for BepInEx, the host that loads the plugin: only the members that src/ uses.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Real BepInEx keeps GUID, Name and Version as properties; this stub discards all three
        /// arguments.
        /// </summary>
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class BepInProcess : Attribute
    {
        public BepInProcess(string ProcessName)
        {
        }
    }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin
    {
        public abstract void Load();
    }
}

namespace BepInEx.Logging
{
    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName)
        {
            return new ManualLogSource(sourceName);
        }
    }

    public class ManualLogSource
    {
        public string SourceName { get; }

        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{SourceName}] {data}");
        }
    }
}
