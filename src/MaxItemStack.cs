/*
 * Raises item stack limits. On startup the plugin reads three settings and, only when enabled,
 * applies the assembly's Harmony patches. The patch runs after Mecha.Import and writes the
 * configured size into the shared StorageComponent.itemStackCount table for each item, including
 * fluids only when allowed.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using System;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using Random = System.Random;

namespace MaxItemStack
{
    [BepInPlugin("MaxItemStack", "EvleTec", "1.0.0")]
    public class MaxItemStack : BaseUnityPlugin
    {
        private static ConfigEntry<bool> modEnabled;
        private static ConfigEntry<bool> includeFluids;
        private static ConfigEntry<int> StackSize;
        private void Awake()
        {
            modEnabled = Config.Bind("General", "Mod_Enabled", true, "Enable/Disable mod");
            includeFluids = Config.Bind("General", "Include_Fluids", true, "Allow fluids max stack increasing");
            StackSize = Config.Bind("General", "Stack_Size", 5000, "Max stack size value");
            // Patching happens only here, so toggling Mod_Enabled takes effect on the next launch.
            if (modEnabled.Value)
            {
                Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly());
            }
        }

        /// <summary>
        /// Runs after every Mecha.Import call, overwriting whatever limits the table held before.
        /// </summary>
        [HarmonyPatch(typeof(Mecha), "Import")]
        public static class MechaImport_Patch
        {
            //パッチ
            private static void Postfix(Mecha __instance)
            {
                ItemProto[] items = LDB.items.dataArray;

                for (int i = 0; i < items.Length; i++)
                {
                    if (!items[i].IsFluid)
                    {
                        StorageComponent.itemStackCount[items[i].ID] = StackSize.Value;
                    }
                    // When Include_Fluids is false, fluid entries keep their existing limit.
                    if (items[i].IsFluid && includeFluids.Value)
                    {
                        StorageComponent.itemStackCount[items[i].ID] = StackSize.Value;
                    }

                }
            }
        }
    }
}
