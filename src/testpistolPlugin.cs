/*
 * A BepInEx plugin that, on Awake, stores its logger, applies every Harmony patch in its own
 * assembly, then asks OtherLoader to load the named asset bundles from the plugin's folder.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using FistVR;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Valve.VR;
using OtherLoader;

namespace telrifen.testpistol
{
    [BepInPlugin("telrifen.testpistol", "test pistol", "1.0")]
    [BepInDependency("nrgill28.Sodalite", "1.1.3.2")]
	[BepInDependency("org.otherloader.datamagic", "1.0.1")]
    public class testpistolPlugin : BaseUnityPlugin 
    {
        /// <summary>
        /// This is the folder holding this DLL, so the bundles must sit beside it.
        /// </summary>
        public static readonly string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// The static field hides the base Logger so other classes can log without the plugin
        /// instance.
        /// </summary>
        internal new static ManualLogSource Logger;

        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
		{
			new Harmony("telrifen.testpistol").PatchAll(Assembly.GetExecutingAssembly());
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "telrifen.testpistol", "", "", "homemade_pistol,test mag", "");
		}
    }
}
