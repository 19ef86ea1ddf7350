// The binding's example: a context over a new temporary folder holding the animation as an asset
// and as raw resource 1, the settings, a drawable from every source, a marker, a property and the
// network cache's steps.
using Android.Content;
using Com.Cysaza.Rlottie;
using Com.Cysaza.Rlottie.Network;

// Exits with 1 and a usage line when no path is given or the file does not exist; an optional
// second argument is a URL to load.
if (args.Length == 0 || !File.Exists(args[0]))
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <animation.json> [url]");
    return 1;
}

var path = Path.GetFullPath(args[0]);
var json = File.ReadAllText(path);
// A fresh folder is made for each run, laid out as the context expects. The animation is copied to
// assets/animation.json and to res/raw/1.json, so that the asset name and raw resource id 1 below
// both find it.
var folder = Directory.CreateTempSubdirectory("axrlottie-example-").FullName;
Directory.CreateDirectory(Path.Combine(folder, "assets"));
Directory.CreateDirectory(Path.Combine(folder, "res", "raw"));
File.Copy(path, Path.Combine(folder, "assets", "animation.json"));
File.Copy(path, Path.Combine(folder, "res", "raw", "1.json"));

var context = new Context(folder);
// Init takes the context before any drawable is made; the screen refresh rate printed next is
// loaded from it.
AXrLottie.Init(context);
Console.WriteLine($"settings: network cache {AXrLottie.NetworkCacheEnabled}, time-out {AXrLottie.NetworkTimeOut} ms, screen refresh rate {AXrLottie.ScreenRefreshRate}");

Console.WriteLine($"asset:    {AXrLottie.CreateFromAssets(context, "animation.json", "asset", 200, 200)}");
Console.WriteLine($"file:     {AXrLottie.CreateFromFile(new Java.IO.File(path), 200, 200, false, true)}");
Console.WriteLine($"path:     {AXrLottie.CreateFromPath(path, 200, 200, false, true)}");
using (var stream = File.OpenRead(path))
    Console.WriteLine($"stream:   {AXrLottie.CreateFromInputStream(stream, "stream", 200, 200)}");
Console.WriteLine($"json:     {AXrLottie.CreateFromJson(json, "json", 200, 200)}");
Console.WriteLine($"resource: {AXrLottie.CreateFromRes(context, 1, "resource", 200, 200)}");
// The URL drawable is made only when a second argument is given, and a null result prints as a
// failed download.
if (args.Length > 1)
    Console.WriteLine($"url:      {AXrLottie.CreateFromURL(args[1], 200, 200, false, true)?.ToString() ?? "null (download failed)"}");

var marker = new AXrLottieMarker("intro", 0, 30);
Console.WriteLine($"marker:   {marker.Marker}, frames {marker.InFrame} to {marker.OutFrame}");
// 0xFF3380E6 is above int.MaxValue, so unchecked keeps its 32 bits as a negative int.
Console.WriteLine($"property: {AXrLottieProperty.FillColorProperty(unchecked((int)0xFF3380E6))}");

var extensions = new[] { new FileExtension(".json") };
using (var stream = File.OpenRead(path))
    Console.WriteLine($"cache, temp write: {NetworkCache.WriteTempCacheFile(context, path, "sample", stream, extensions[0]).AbsolutePath}");
Console.WriteLine($"cache, rename:     {NetworkCache.RenameTempFile(context, path, "sample", extensions[0]).AbsolutePath}");
var fetched = NetworkCache.Fetch(context, path, "sample", extensions);
Console.WriteLine($"cache, fetch:      {fetched.First} {((Java.IO.File)fetched.Second!).AbsolutePath}");

// Deletes the folder recursively, including the cache files written above.
Directory.Delete(folder, true);
return 0;
