/*
 * Tests the static AXrLottie entry point using animations written into a TempFolder. It covers the
 * global settings and every Create overload, each of which should give a drawable whose ToString
 * shows the source name, the asked size and flags, and then the parsed frame rate, in and out
 * frames and size. Missing sources and text that is not an animation must give null, and the model
 * cache and the property factories are checked too. Each test builds its own folder and a Context
 * rooted at it. The settings are shared globals, so the tests rely on parallel runs being off.
 */
using Android.Content;
using Com.Cysaza.Rlottie;
using Xunit;

namespace AXrLottie.Tests;

using Lottie = Com.Cysaza.Rlottie.AXrLottie;

public class AXrLottieTests
{
    [Fact]
    public void SettingsKeepWhatIsSetAndTheRefreshRateComesFromTheContext()
    {
        using var folder = new TempFolder();

        // Init takes the refresh rate from the context, and LoadScreenRefreshRate then reads it
        // again from another context, so whichever call comes last decides the value.
        Lottie.Init(new Context(folder.Path) { RefreshRate = 90 });
        Assert.Equal(90f, Lottie.ScreenRefreshRate);
        Lottie.LoadScreenRefreshRate(new Context(folder.Path) { RefreshRate = 120 });
        Assert.Equal(120f, Lottie.ScreenRefreshRate);

        // The setters run after a value was read from a context, which shows that a plain
        // assignment replaces the context's rate.
        Lottie.ScreenRefreshRate = 75.5f;
        Lottie.NetworkTimeOut = 1234;
        Lottie.NetworkCacheEnabled = false;
        Assert.Equal(75.5f, Lottie.ScreenRefreshRate);
        Assert.Equal(1234, Lottie.NetworkTimeOut);
        Assert.False(Lottie.NetworkCacheEnabled);
        // Setting the flag back to true checks the other direction and leaves the global flag
        // enabled for the tests that follow.
        Lottie.NetworkCacheEnabled = true;
        Assert.True(Lottie.NetworkCacheEnabled);
    }

    [Fact]
    public void EverySourceGivesADrawableOfItsAnimationWithTheAskedNameSizeAndFlags()
    {
        using var folder = new TempFolder();
        // Animation(29.97, 90, 512, 256) gives fr=29.97, op=90, w=512 and h=256, which is the tail
        // of every expected string, while the asked width and height change with each call.
        var json = TempFolder.Animation(29.97, 90, 512, 256);
        folder.Write("assets/anim.json", json);
        // CreateFromRes with id 7 is expected to load this copy; the missing-source test asks for
        // id 99, which has no file.
        folder.Write("res/raw/7.json", json);
        var path = folder.Write("anim.json", json);
        var context = new Context(folder.Path);
        // Each input-stream call gets a new stream, because a reader consumes the stream it is
        // given.
        Stream Stream() => new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json));

        // Only the optional arguments that were passed appear in the name. The five-argument
        // CreateFromAssets shows just width and height, the six-argument form adds startDecode,
        // and the seven-argument form shows cache and limitFps. File and path sources use the full
        // path as the name and label their flags precache and limitFps.
        var drawn = new (AXrLottieDrawable? Drawable, string Expected)[] {
            (Lottie.CreateFromAssets(context, "anim.json", "asset", 100, 50), "asset, width=100, height=50"),
            (Lottie.CreateFromAssets(context, "anim.json", "asset", 101, 51, true), "asset, width=101, height=51, startDecode=true"),
            (Lottie.CreateFromAssets(context, "anim.json", "asset", 102, 52, true, false), "asset, width=102, height=52, cache=true, limitFps=false"),
            (Lottie.CreateFromFile(new Java.IO.File(path), 103, 53, true, false), path + ", width=103, height=53, precache=true, limitFps=false"),
            (Lottie.CreateFromPath(path, 104, 54, false, true), path + ", width=104, height=54, precache=false, limitFps=true"),
            (Lottie.CreateFromInputStream(Stream(), "stream", 105, 55), "stream, width=105, height=55"),
            (Lottie.CreateFromInputStream(Stream(), "stream", 106, 56, false), "stream, width=106, height=56, startDecode=false"),
            (Lottie.CreateFromInputStream(Stream(), "stream", 107, 57, true, false), "stream, width=107, height=57, cache=true, limitFps=false"),
            (Lottie.CreateFromJson(json, "json", 108, 58), "json, width=108, height=58"),
            (Lottie.CreateFromJson(json, "json", 109, 59, false, true), "json, width=109, height=59, cache=false, limitFps=true"),
            (Lottie.CreateFromRes(context, 7, "res", 110, 60), "res, width=110, height=60"),
            (Lottie.CreateFromRes(context, 7, "res", 111, 61, true), "res, width=111, height=61, startDecode=true"),
            (Lottie.CreateFromRes(context, 7, "res", 112, 62, true, false), "res, width=112, height=62, cache=true, limitFps=false"),
            (Lottie.CreateFromInputStream(new MemoryStream([.. System.Text.Encoding.UTF8.GetPreamble(), .. System.Text.Encoding.UTF8.GetBytes(json)]), "bom", 113, 63), "bom, width=113, height=63"),
        };

        // drawable?.ToString() keeps a null result as null, so a failed load shows up as a
        // mismatch and not as an exception. The last entry puts the UTF-8 byte order mark before
        // the JSON and is expected to parse the same.
        foreach (var (drawable, expected) in drawn)
            Assert.Equal($"AXrLottieDrawable{{name={expected}, fr=29.97, ip=0, op=90, w=512, h=256}}", drawable?.ToString());
    }

    [Fact]
    public void AMissingSourceOrTextThatIsNoAnimationGivesNull()
    {
        using var folder = new TempFolder();
        var context = new Context(folder.Path);

        // A missing asset, file or resource id each gives null instead of throwing.
        Assert.Null(Lottie.CreateFromAssets(context, "missing.json", "asset", 1, 1));
        Assert.Null(Lottie.CreateFromFile(new Java.IO.File(Path.Combine(folder.Path, "missing.json")), 1, 1, false, false));
        Assert.Null(Lottie.CreateFromRes(context, 99, "res", 1, 1));
        Assert.Null(Lottie.CreateFromJson("not json", "text", 1, 1));
        // Valid JSON that lacks op, w and h, and a top-level array, are both refused just like
        // text that does not parse.
        Assert.Null(Lottie.CreateFromJson("{\"fr\":30,\"ip\":0}", "partial", 1, 1));
        Assert.Null(Lottie.CreateFromJson("[1,2]", "array", 1, 1));
    }

    [Fact]
    public void TheModelCacheReusesAKeptParseOfTheSameSource()
    {
        using var folder = new TempFolder();
        var path = folder.Write("anim.json", TempFolder.Animation(30, 60, 10, 10));

        // With four entries allowed, the path acts as the key. After the file is rewritten at
        // fr=60, the same path still gives the fr=30 parse kept from the first call.
        Lottie.ConfigureModelCacheSize(4);
        Assert.Contains("fr=30,", Lottie.CreateFromPath(path, 1, 1, false, false)!.ToString());
        folder.Write("anim.json", TempFolder.Animation(60, 60, 10, 10));
        Assert.Contains("fr=30,", Lottie.CreateFromPath(path, 1, 1, false, false)!.ToString());
        // Two different JSON texts with no name each give their own frame rate, so a null name
        // does not make them share one kept parse.
        Assert.Contains("fr=30,", Lottie.CreateFromJson(TempFolder.Animation(30, 60, 10, 10), null, 1, 1)!.ToString());
        Assert.Contains("fr=50,", Lottie.CreateFromJson(TempFolder.Animation(50, 60, 10, 10), null, 1, 1)!.ToString());

        // A size of 0 turns the cache off. The next read sees the rewritten fr=60 file, and a
        // further rewrite to fr=24 is seen at once.
        Lottie.ConfigureModelCacheSize(0);
        Assert.Contains("fr=60,", Lottie.CreateFromPath(path, 1, 1, false, false)!.ToString());
        folder.Write("anim.json", TempFolder.Animation(24, 60, 10, 10));
        Assert.Contains("fr=24,", Lottie.CreateFromPath(path, 1, 1, false, false)!.ToString());
    }

    [Fact]
    public void EachPropertyFactoryKeepsItsKindAndValues()
    {
        // The unchecked cast is needed because 0xFF00FF00 is above int.MaxValue. It becomes a
        // negative int with the same bits, which prints back as #FF00FF00.
        var properties = new[] {
            AXrLottieProperty.FillColorProperty(unchecked((int)0xFF00FF00)),
            AXrLottieProperty.FillOpacity(50f),
            AXrLottieProperty.StrokeColorProperty(0x12345678),
            AXrLottieProperty.StrokeOpacity(25.5f),
            AXrLottieProperty.StrokeWidth(3f),
            AXrLottieProperty.TransformAnchor(1f, 2f),
            AXrLottieProperty.TransformOpacity(75f),
            AXrLottieProperty.TransformPosition(3f, 4f),
            AXrLottieProperty.TransformRotation(90f),
            AXrLottieProperty.TransformScale(5f, 6f),
        };

        // The class prefix and the closing brace are removed so only the kind and values are
        // compared. Whole numbers print without decimals (50f gives "50"), while 25.5 keeps its
        // fraction.
        Assert.Equal(new[] {
            "FillColor: #FF00FF00", "FillOpacity: 50", "StrokeColor: #12345678", "StrokeOpacity: 25.5", "StrokeWidth: 3",
            "TrAnchor: 1, 2", "TrOpacity: 75", "TrPosition: 3, 4", "TrRotation: 90", "TrScale: 5, 6",
        }, properties.Select(p => p!.ToString()!.Replace("AXrLottieProperty{", "").TrimEnd('}')));
    }
}
