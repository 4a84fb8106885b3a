using System;
using System.IO;
using Xunit;

// The tests share Global and the helper's domain.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

internal static class Design
{
    /// <summary>
    /// Writes the design file into a new folder of its own, where the test also exports.
    /// </summary>
    public static string Write(string text)
    {
        string folder = Path.Combine(Path.GetTempPath(), "scinteg-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string path = Path.Combine(folder, "design.txt");
        File.WriteAllText(path, text);
        return path;
    }
}
