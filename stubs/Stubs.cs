// Plain stand-ins for the host, which cannot run here: the game, Unity and BepInEx, and
// HarmonyX's CreateAndPatchAll on top of Lib.Harmony. Only the members that src/ uses.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public Configuration.ConfigFile Config { get; } = new Configuration.ConfigFile();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            string value = Environment.GetEnvironmentVariable(key);
            return new ConfigEntry<T> { Value = value == null ? defaultValue : (T)Convert.ChangeType(value, typeof(T)) };
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly)
            {
                new Harmony(assembly.FullName).PatchAll(assembly);
            }
        }
    }
}

public class ItemProto
{
    public int ID;
    public bool IsFluid;
}

public class ItemProtoSet
{
    public ItemProto[] dataArray;
}

public static class LDB
{
    public static ItemProtoSet items = new ItemProtoSet();
}

public class StorageComponent
{
    public static int[] itemStackCount = new int[12000];
}

public class Mecha
{
    public void Import(BinaryReader r)
    {
    }
}
