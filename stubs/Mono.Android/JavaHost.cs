// Stand-in for the Java side of the Android host: the java.io, android.content and androidx
// classes behind the handles, as plain C# classes under their Java names.
using System.IO;

namespace java.io
{
    internal class File
    {
        readonly string path;

        public File(string path) => this.path = path;
        public File(File parent, string child) => path = Path.Combine(parent.path, child);

        public string getAbsolutePath() => Path.GetFullPath(path);
        public bool exists() => System.IO.File.Exists(path) || Directory.Exists(path);
        public override string ToString() => path;
    }

    // A Java InputStream that reads a managed stream.
    internal class InputStream
    {
        readonly Stream stream;

        public InputStream(Stream stream) => this.stream = stream;

        public byte[] readAllBytes()
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }
}

namespace android.content
{
    internal class Context
    {
        readonly string folder;
        public float refreshRate = 60;

        public Context(string folder) => this.folder = folder;

        public string assetPath(string fileName) => Path.Combine(folder, "assets", fileName);
        public string rawResourcePath(int id) => Path.Combine(folder, "res", "raw", id + ".json");

        public java.io.File getCacheDir()
        {
            var cache = Path.Combine(folder, "cache");
            Directory.CreateDirectory(cache);
            return new java.io.File(cache);
        }
    }
}

namespace androidx.core.util
{
    internal class Pair
    {
        public readonly object? first, second;

        public Pair(object? first, object? second)
        {
            this.first = first;
            this.second = second;
        }
    }
}
