/*
 * Binds an on/off flag and a stack multiplier to config, passes both to the core plugin's settings
 * registration, then patches this class so a postfix runs after the item database's Awake. The
 * postfix multiplies each stackable item's max stack in place, reading the flag and multiplier at
 * that moment.
 */
using System.Collections.Generic;
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using Dorvovik_Core;

namespace LanraLio
{
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    [BepInDependency("com.dorvovik.core")]
    public class StackPlusPlugin : BaseUnityPlugin
    {
        public const string ModGUID = "com.dorvovik.stackplus";
        public const string ModName = "LanraLio";
        public const string ModVersion = "1.0.0";

        public static ConfigEntry<bool> ModAktif;
        public static ConfigEntry<int> StackCarpani;
        private static readonly Dictionary<ItemDrop, int> asilLimit = new Dictionary<ItemDrop, int>();

        private void Awake()
        {
            ModAktif = Config.Bind("Genel", "ModAktif", true, "Esya istif (stack) limit artirma sistemini acar/kapatir");
            StackCarpani = Config.Bind("Denge", "StackCarpani", 5, "Esya istif limitini kacla carpsin? (1x - 10x)");

            CorePlugin.AyarEkle("Stack Limiti", "Mod Aktif", "Istiflenebilir tum esyalarin yigin limitini artirir.", ModAktif);
            CorePlugin.AyarEkle("Stack Limiti", "Stack Carpani (x)", "Orijinal yigin limitinin carpani (1x - 10x).", StackCarpani, 1, 10);

            var harmony = new Harmony(ModGUID);
            // Applies the Harmony-attributed methods of this class, here the postfix below.
            harmony.PatchAll(typeof(StackPlusPlugin));
        }

        [HarmonyPatch(typeof(ObjectDB), "Awake")]
        [HarmonyPostfix]
        private static void StackArtir(ObjectDB __instance)
        {
            // Settings are read each time the database wakes, so later changes take effect only
            // the next time it runs.
            if (!ModAktif.Value || __instance.m_items == null) return;

            int carpan = StackCarpani.Value;
            foreach (GameObject prefab in __instance.m_items)
            {
                ItemDrop item = prefab.GetComponent<ItemDrop>();
                // Items with a limit of 1 stay unstackable, while a limit of 50 with the default 5
                // becomes 250.
                if (item != null && item.m_itemData.m_shared.m_maxStackSize > 1)
                {
                    // Orijinal limiti carpanla artirıyoruz
                    asilLimit.TryAdd(item, item.m_itemData.m_shared.m_maxStackSize);
                    item.m_itemData.m_shared.m_maxStackSize = asilLimit[item] * carpan;
                }
            }
        }
    }
}
