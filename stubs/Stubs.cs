// Stand-in for Unity, BepInEx, HarmonyX and OtherLoader.
extern alias LibHarmony;
using System;
using System.Reflection;

foreach (Type type in Assembly.GetEntryAssembly().GetTypes())
{
    if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
    {
        // Plugins are created with Activator and Awake is invoked directly, whereas BepInEx adds
        // each plugin as a component and Unity calls Awake.
        type.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(type), null);
    }
}
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}
namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger;
    }
}
namespace HarmonyLib
{
    public class Harmony
    {
        public static void CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
        {
            new LibHarmony::HarmonyLib.Harmony(harmonyInstanceId).PatchAll(assembly);
        }
    }
}
namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string folder, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
        {
            Console.WriteLine(guid + " loads " + System.IO.Path.Combine(folder, loadAny));
        }
    }
}
