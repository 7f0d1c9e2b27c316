// Plain stand-ins for Unity, BepInEx and the game: only the members the plugin uses.
// ConfigFile alone does real work, on a real file.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class MonoBehaviour;
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }

    public static class Paths
    {
        // Relative: the working folder is the game's folder.
        public const string ConfigPath = "BepInEx/config";
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    /// <summary>
    /// The saveOnInit argument is ignored here, whereas BepInEx saves the file on construction when
    /// it is true.
    /// </summary>
    public class ConfigFile(string path, bool saveOnInit)
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            string current = null;
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : [])
            {
                string[] pair = line.Split('=', 2);
                if (line.StartsWith('['))
                {
                    current = line;
                }
                else if (current == $"[{section}]" && pair.Length == 2 && pair[0].Trim() == key)
                {
                    return new() { Value = (T)Convert.ChangeType(pair[1].Trim(), typeof(T)) };
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllText(path, $"[{section}]\n## {description}\n{key} = {defaultValue}\n\n");
            return new() { Value = defaultValue };
        }
    }
}

public class ItemManager
{
    public static ItemManager Instance = new();
    public List<InventoryItem> allScriptableItems = [];
}

public class InventoryItem
{
    public int max;
}
