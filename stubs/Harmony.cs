// Stand-in for a call of the loader's Harmony fork.
using System.Reflection;

namespace HarmonyLib;

public static class HarmonyExtensions
{
    extension(Harmony)
    {
        public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
        {
            var harmony = new Harmony(harmonyInstanceId);
            harmony.PatchAll(assembly);
            return harmony;
        }
    }
}
