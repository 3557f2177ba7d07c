// Stand-in for HarmonyX's Harmony.CreateAndPatchAll; Lib.Harmony does the patching.
using System.Reflection;
namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            // Unlike HarmonyX, the id is required here, and a null one makes Harmony throw.
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            { var harmony = new Harmony(harmonyInstanceId); harmony.PatchAll(assembly); return harmony; }
        }
    }
}
