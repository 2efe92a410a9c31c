// Stand-in for the asset-loader mod OtherLoader: finds and records the bundles it is given, loads no assets.
using System;
using System.Collections.Generic;
using System.IO;

namespace OtherLoader;

public static class OtherLoader
{
    public static readonly List<string> LoadedBundlePaths = [];

    public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
    {
        foreach (var bundle in $"{loadFirst},{loadAny},{loadLast}".Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            var path = Path.Combine(folderPath, bundle);
            if (!File.Exists(path))
                throw new FileNotFoundException($"{guid}: bundle {bundle} not found", path);
            LoadedBundlePaths.Add(path);
        }
    }
}
