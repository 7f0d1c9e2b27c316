/*
 * Raises item stack sizes as a BepInEx plugin: a static config entry is bound when the class
 * loads, and Unity's Start call then copies its value onto the max of every item ItemManager
 * lists.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BepInEx;
using UnityEngine;
using System.IO;
using HarmonyLib;
using BepInEx.Configuration;
using BepInEx.Logging;

namespace BetterStackLimits
{
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class Main : BaseUnityPlugin
    {
        public const string MODNAME = "BetterStackLimits";
        public const string AUTHOR = "ZenteVo";
        public const string GUID = "ZenteVo_BetterStackLimits";
        public const string VERSION = "1.0.0.0";
        public readonly string modFolder;
        internal readonly ManualLogSource log;
        internal readonly Assembly assembly;

        //create object of type ConfigFile
        public static ConfigFile CustomConfigFile = new ConfigFile(Paths.ConfigPath + @"\YaBoiAlex.BetterStackLimits.cfg", true);
        /// <summary>
        /// Default is 500 when the file has no value; Start applies whatever value is present at
        /// that moment.
        /// </summary>
        public static ConfigEntry<int> StackLimit = CustomConfigFile.Bind("Config", "Stack Limit", 500, "What the stack limit is set to");
        public Main()
        {
            log = this.Logger;
            assembly = Assembly.GetExecutingAssembly();
            // Directory holding the plugin's DLL.
            modFolder = Path.GetDirectoryName(assembly.Location);
        }

        public void Start()
        {
            // Expects ItemManager.Instance and its item list to be ready by Start; each item gets
            // the same limit, e.g. 500 with default config.
            foreach (InventoryItem invItem in ItemManager.Instance.allScriptableItems)
            {
                invItem.max = StackLimit.Value;
            }
        }
    }
}
