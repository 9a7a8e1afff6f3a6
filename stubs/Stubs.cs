// Stands in for Unity, BepInEx, OtherLoader and the game, with just what the plugin uses.
using System;
using System.IO;
using System.Reflection;

// The host: BepInEx creates each plugin and Unity calls its Awake.
foreach (var type in typeof(BepInEx.BaseUnityPlugin).Assembly.GetTypes())
    if (type.IsSubclassOf(typeof(BepInEx.BaseUnityPlugin)))
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);

namespace UnityEngine { public class MonoBehaviour { } }
namespace UnityEngine.UI { public class Placeholder { } }
namespace UnityEngine.SceneManagement { public class Placeholder { } }
namespace FistVR { public class Placeholder { } }
namespace Valve.VR { public class Placeholder { } }
namespace BepInEx.Logging { public class ManualLogSource { } }

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }

    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// Arguments are dropped here; BepInEx keeps them as the plugin's GUID, Name and Version.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public BepInDependency(string guid, string minVersion) { }
    }
}

namespace OtherLoader
{
    public static class OtherLoader
    {
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            // Only prints whether each listed file exists, where OtherLoader would load them.
            foreach (var name in (loadFirst + "," + loadAny + "," + loadLast).Split(',', StringSplitOptions.RemoveEmptyEntries))
                Console.WriteLine(guid + (File.Exists(Path.Combine(folderPath, name)) ? " loads " : " lacks ") + name);
        }
    }
}
