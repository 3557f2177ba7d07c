/*
 * BepInEx plugin that, on Unity's Awake, publishes its logger through a static property, then
 * applies every Harmony patch in its own assembly and registers its own folder with OtherLoader
 * for direct loading. Logger is assigned first so it is set before any patch runs.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using UnityEngine;
using System.Reflection;
using System.IO;

namespace DalbeTia.GirlsFrontline_OTS14_PlayerBody
{
    [BepInAutoPlugin]
    [BepInDependency("DalbeTia.OtherLoader")]
    public partial class GirlsFrontline_OTS14_PlayerBodyPlugin : BaseUnityPlugin
    {
        internal new static ManualLogSource Logger { get; private set; }
        /// <summary>
        /// Folder containing this plugin's DLL, computed once at type initialization and handed to
        /// OtherLoader as the load root.
        /// </summary>
        public static string BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        private void Awake()
        {
            Logger = base.Logger;
            LoadAssets();
        }

        private void LoadAssets()
        { //Assets 文件夹里的所有资源都是通过这个函数加载的
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.GirlsFrontline_OTS14_PlayerBody");
            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.GirlsFrontline_OTS14_PlayerBody", "", "", "otsplayerbody", "");
        }
    }
}
