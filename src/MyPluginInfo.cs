/*
 * Holds the plugin's GUID, name and version as compile-time string constants.
 */
namespace CruncherCorrection
{
    public static class MyPluginInfo
    {
        public const string PLUGIN_GUID = "crunchercorrection";
        public const string PLUGIN_NAME = "crunchercorrection";
        public const string PLUGIN_VERSION = "1.0.1";
    }
}
