/*
 * Uses Harmony patches to block game input while a locked-in interaction with a "Micro Cruncher"
 * is active, unless the case board is open. Two static flags carry state between the patches: the
 * interaction patch sets inCruncher, the case board patch sets caseBoardShowing, and a prefix on
 * each InputController update reads both to toggle enableInput. Load must run first so the log
 * exists and the patches are applied.
 */
using HarmonyLib;
using BepInEx;
using BepInEx.Unity.IL2CPP;
using BepInEx.Logging;

namespace CruncherCorrection
{
    [BepInPlugin(PluginInfo.GUID, PluginInfo.NAME, PluginInfo.VERSION)]
    [BepInProcess("Shadows of Doubt.exe")]
    public class CruncherCorrection : BasePlugin
    {

        /// <summary>
        /// Null until Load assigns it, so pl must not be called before then.
        /// </summary>
        public static ManualLogSource log;
        public static bool inCruncher = false;
        public static bool caseBoardShowing = false;

        public override void Load()
        {
            log = Logger.CreateLogSource("CruncherCorrection");
            
            // Harmony patches
            var harmony = new Harmony("crunchercorrection");
            // Applies every HarmonyPatch class in this assembly, which brings in the three nested
            // patch classes below.
            harmony.PatchAll();

            pl($"{PluginInfo.GUID} v{PluginInfo.VERSION}: Successfully Loaded");
        }


        public static void pl(string s)
        {
            log.LogInfo(s);
        }
        public static void pl(bool b)
        {
            log.LogInfo(b.ToString());
        }


        [HarmonyPatch(typeof(InteractionController), "SetLockedInInteractionMode", new System.Type[] { typeof(Interactable), typeof(int), typeof(bool) })]
        public class DetectLockedInteraction
        {
            public static void Postfix(InteractionController __instance, Interactable val, int reference, bool dropCarriedCheck)
            {
                try
                {
                    // Any exception while reading the name counts as not being in the cruncher.
                    CruncherCorrection.inCruncher = (val.GetName() == "Micro Cruncher");
                }
                catch
                {
                    CruncherCorrection.inCruncher = false;
                }
            }
        }

        [HarmonyPatch(typeof(InputController), "Update")]
        public class DetectInputUpdate
        {
            public static void Prefix(InputController __instance)
            {
                // Example: in the cruncher with the board hidden, the first branch turns input
                // off; opening the board then skips the first two branches and the third turns it
                // back on.
                if (CruncherCorrection.inCruncher == true && __instance.enableInput == true && CruncherCorrection.caseBoardShowing == false)
                {
                    __instance.enableInput = false;
                }
                else if (CruncherCorrection.inCruncher == false && __instance.enableInput == false)
                {
                    __instance.enableInput = true;
                }
                else if (CruncherCorrection.caseBoardShowing == true)
                    __instance.enableInput = true;
            }
        }

        [HarmonyPatch(typeof(InterfaceController), "ShowCaseBoard")]
        public class DetectCaseboard
        {
            public static void Postfix(InterfaceController __instance, bool val)
            {
                // Copies the argument passed to ShowCaseBoard, so the flag follows each show or
                // hide call.
                CruncherCorrection.caseBoardShowing = val;
            }
        }
    }
}
