// Stand-in for the asset loader: it records bundles, loads none.
namespace OtherLoader;

public static class OtherLoader
{
    public static readonly List<string> LoadedBundlePaths = [];

    /// <summary>
    /// dependencies goes unused here, while OtherLoader waits for those mods before loading.
    /// </summary>
    public static void RegisterDirectLoad(string folderPath, string guid, string dependencies, string loadFirst, string loadAny, string loadLast)
    {
        foreach (var bundle in $"{loadFirst},{loadAny},{loadLast}".Split(',', StringSplitOptions.RemoveEmptyEntries))
        {
            var path = Path.Combine(folderPath, bundle);
            if (!File.Exists(path))
                throw new FileNotFoundException($"{guid}: no bundle {bundle}", path);
            LoadedBundlePaths.Add(path);
        }
    }
}
