/*
 * A BepInEx plugin that, on Awake, publishes its logger, applies Harmony patches from its own
 * assembly and registers its folder with OtherLoader for direct loading.
 */
using BepInEx;
using UnityEngine;
using BepInEx.Logging;
using System.IO;
using System.Reflection;
using OtherLoader;
using HarmonyLib;

namespace DalbeTia.PBYA_Catalina
{
    [BepInPlugin("DalbeTia.PBYA_Catalina", "PBYA_Catalina", "1.0.0")]
    public partial class PBYA_CatalinaPlugin : BaseUnityPlugin
    {
        public static string BasePath;
        public static new ManualLogSource Logger;
        public PBYA_CatalinaPlugin()
        {
        }
        static PBYA_CatalinaPlugin()
        {
            // The DLL's folder, set once before any instance exists, so Awake can hand it to
            // OtherLoader.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        private void Awake()
        {
            // A static copy lets static code log without a plugin instance.
            Logger = base.Logger;
            LoadAssets();
        }
        private void LoadAssets()
        {
            // Patching runs before the OtherLoader registration.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.PBYA_Catalina");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.PBYA_Catalina", "", "", "pbya", "");
        }
    }
}
