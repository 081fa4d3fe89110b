/*
 * Holds the identity constants that the BepInPlugin attribute on the plugin class reads.
 */
namespace CruncherCorrection
{
    public static class PluginInfo
    {
        public const string NAME = "CruncherCorrection";
        public const string VERSION = "1.0.1";
        /// <summary>
        /// BepInEx uses this GUID to tell plugins apart.
        /// </summary>
        public const string GUID = "sod.drarolin.crunchercorrection";
        public const string AUTHOR = "AlneBex";
    }
}
