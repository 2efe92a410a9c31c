/*
 * Loads a BepInEx mod. The static constructor records the folder holding this assembly. Awake then
 * applies every Harmony patch in the assembly and registers that folder with OtherLoader for
 * direct loading.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;

namespace DalbeTia.BT7274;


[BepInPlugin("pkg.dalbetia.fvr.bt7274", "BT-7274 Compotent", "1.5.3")]
[BepInDependency("nrgill28.Sodalite")]
public partial class BT7274Plugin : BaseUnityPlugin
{
    private static readonly string BasePath;
    internal static new ManualLogSource Logger;

    static BT7274Plugin()
    {
        BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }

    private void Awake()
    {
        // Exposes the plugin's logger statically so other classes can log through it.
        Logger = base.Logger;
        LoadAssets();
    }

    private void LoadAssets()
    {
        Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "DalbeTia.BT7274");
        OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "DalbeTia.BT7274", "", "", "bt7274", "");
    }
}
