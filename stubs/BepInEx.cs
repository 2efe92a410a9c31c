// Stand-in for the plugin loader.
using UnityEngine;

namespace BepInEx
{
    /// <summary>
    /// Arguments are dropped here, while BepInEx keeps them as GUID, Name and Version.
    /// </summary>
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute;

    public class BepInDependency(string DependencyGUID) : Attribute;

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected Logging.ManualLogSource Logger { get; } = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}
