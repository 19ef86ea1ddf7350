namespace AXrLottie.Tests;

// A new folder under the system's temporary folder, deleted with its files on Dispose.
sealed class TempFolder : IDisposable
{
    public string Path { get; } = Directory.CreateTempSubdirectory("axrlottie-").FullName;

    public static string Animation(double frameRate, int outFrame, int width, int height) =>
        FormattableString.Invariant($"{{\"v\":\"5.7.0\",\"fr\":{frameRate},\"ip\":0,\"op\":{outFrame},\"w\":{width},\"h\":{height},\"layers\":[]}}");

    // Writes the text to a file under the folder, making its folders, and gives the file's path.
    public string Write(string relativePath, string text)
    {
        var path = System.IO.Path.Combine(Path, relativePath);
        Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path)!);
        File.WriteAllText(path, text);
        return path;
    }

    public void Dispose() => Directory.Delete(Path, true);
}
