// Stand-in for BepInEx, the plugin loader: only what the plugin uses.
namespace BepInEx
{
    public class BepInAutoPluginAttribute : System.Attribute { }
    /// <summary>
    /// The guid is ignored here, unlike BepInEx, which skips a plugin whose hard dependency is
    /// missing.
    /// </summary>
    public class BepInDependency : System.Attribute { public BepInDependency(string guid) { } }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Logging.ManualLogSource Logger { get; } = new(); }
}
namespace BepInEx.Logging { public class ManualLogSource { } }
