// Stand-in for BepInEx, HarmonyX's PatchAll(Type) and the core plugin's menu.
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid) { }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public ConfigFile Config = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        /// <summary>
        /// Returns a new entry holding the default on every call, whereas BepInEx loads any saved
        /// value from the config file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description) => new() { Value = defaultValue };
    }
}

namespace BepInEx.Logging { }

namespace HarmonyLib
{
    public static class HarmonyTypeExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

namespace Dorvovik_Core
{
    public static class CorePlugin
    {
        public static void AyarEkle(string category, string name, string description, ConfigEntry<bool> entry) =>
            Console.WriteLine($"{category} / {name}: {entry.Value}");

        public static void AyarEkle(string category, string name, string description, ConfigEntry<int> entry, int min, int max) =>
            Console.WriteLine($"{category} / {name}: {entry.Value} ({min}-{max})");
    }
}
