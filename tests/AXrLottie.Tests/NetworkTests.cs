/*
 * Tests how NetworkCache names files, and its write-to-temp-then-rename flow inside the context's
 * "cache" folder. It also tests CreateFromURL against LoopbackServer with the network cache on,
 * with it off, and with a server that is silent or already closed. The tests that change
 * NetworkCacheEnabled or NetworkTimeOut restore them in finally, because these settings are
 * global.
 */
using System.Diagnostics;
using Android.Content;
using Com.Cysaza.Rlottie.Network;
using Xunit;

namespace AXrLottie.Tests;

using Lottie = Com.Cysaza.Rlottie.AXrLottie;

public class NetworkTests
{
    const string Url = "http://127.0.0.1/anim.json";

    [Fact]
    public void FileNamesAreTheCacheNameAndExtensionWithATempMarker()
    {
        var json = new FileExtension(".json");

        // The name is the cache name plus the extension, and no part of the URL appears in it. The
        // temp flag puts ".temp" before the extension.
        Assert.Equal("anim.json", NetworkCache.FilenameForUrl(Url, "anim", json, false));
        Assert.Equal("anim.temp.json", NetworkCache.FilenameForUrl(Url, "anim", json, true));
    }

    [Fact]
    public void ATempFileIsWrittenRenamedAndFoundByNameAndByAddress()
    {
        using var folder = new TempFolder();
        var context = new Context(folder.Path);
        var extensions = new[] { new FileExtension(".zip"), new FileExtension(".json") };
        // Before anything is written, both lookups give null.
        Assert.Null(NetworkCache.Fetch(context, Url, "anim", extensions));
        Assert.Null(NetworkCache.GetCachedFile(context, Url, "anim", extensions));

        // The bytes go to the temp name, anim.temp.json, under the context's "cache" folder.
        var temp = NetworkCache.WriteTempCacheFile(context, Url, "anim", new MemoryStream("{}"u8.ToArray()), extensions[1]);
        Assert.Equal(Path.Combine(folder.Path, "cache", "anim.temp.json"), temp.AbsolutePath);
        Assert.Equal("{}", File.ReadAllText(temp.AbsolutePath));
        // Renaming removes the temp file and leaves anim.json in its place.
        var final = NetworkCache.RenameTempFile(context, Url, "anim", extensions[1]);
        Assert.False(temp.Exists());
        Assert.True(final.Exists());
        Assert.Equal(Path.Combine(folder.Path, "cache", "anim.json"), final.AbsolutePath);

        Assert.Equal(final.AbsolutePath, NetworkCache.GetCachedFile(context, "anim.json").AbsolutePath);
        Assert.Equal(final.AbsolutePath, NetworkCache.GetCachedFile(context, Url, "anim", extensions).AbsolutePath);
        // Fetch gives a pair, with the matched extension first and the file second.
        var fetched = NetworkCache.Fetch(context, Url, "anim", extensions);
        Assert.Equal(".json", fetched.First?.ToString());
        Assert.Equal(final.AbsolutePath, Assert.IsType<Java.IO.File>(fetched.Second).AbsolutePath);
    }

    [Fact]
    public void WithTheNetworkCacheADownloadIsKeptAndLoadsAgainWithoutTheServer()
    {
        using var folder = new TempFolder();
        Lottie.Init(new Context(folder.Path));
        Lottie.NetworkCacheEnabled = true;
        // A 200 reply whose body is not an animation gives null. The count of two files further
        // down shows that this reply leaves nothing in the cache.
        using (var notAnAnimation = new LoopbackServer("<html>sign in first</html>"))
            Assert.Null(Lottie.CreateFromURL(notAnAnimation.Url, 64, 32, false, true));
        string url;
        using (var server = new LoopbackServer(TempFolder.Animation(25, 50, 64, 32)))
        {
            url = server.Url;
            Assert.Equal($"AXrLottieDrawable{{name={url}, width=64, height=32, precache=false, limitFps=true, fr=25, ip=0, op=50, w=64, h=32}}",
                Lottie.CreateFromURL(url, 64, 32, false, true)?.ToString());
            // Adding a query of 300 zeros makes a different URL. It still loads, and it adds the
            // second cached file.
            Assert.Contains("fr=25,", Lottie.CreateFromURL(url + "?signature=" + new string('0', 300), 64, 32, false, true)?.ToString());
        }

        // Exactly two finished .json files should remain, one for each URL, with no temp file left
        // over.
        var cached = Directory.GetFiles(Path.Combine(folder.Path, "cache"));
        Assert.Equal(2, cached.Length);
        Assert.All(cached, file => Assert.EndsWith(".json", file));
        Assert.All(cached, file => Assert.DoesNotContain(".temp", file));
        // The server is gone by now, so this load can only come from the cache. A URL that was
        // never downloaded gives null.
        Assert.Contains("fr=25,", Lottie.CreateFromURL(url, 64, 32, false, true)?.ToString());
        Assert.Null(Lottie.CreateFromURL(url.Replace(".json", "_json"), 64, 32, false, true));
    }

    [Fact]
    public void WithoutTheNetworkCacheADownloadIsOpenedAndNothingIsWritten()
    {
        using var folder = new TempFolder();
        Lottie.Init(new Context(folder.Path));
        Lottie.NetworkCacheEnabled = false;
        try
        {
            using var server = new LoopbackServer(TempFolder.Animation(12, 36, 8, 8));
            // With the cache off, the download still loads, and the cache folder is either missing
            // or empty afterwards.
            Assert.Contains("fr=12, ip=0, op=36, w=8, h=8", Lottie.CreateFromURL(server.Url, null, 8, 8, true, false)?.ToString());
            Assert.False(Directory.Exists(Path.Combine(folder.Path, "cache")) && Directory.EnumerateFileSystemEntries(Path.Combine(folder.Path, "cache")).Any());
        }
        finally
        {
            Lottie.NetworkCacheEnabled = true;
        }
    }

    [Fact]
    public void AServerThatNeverAnswersOrIsGoneGivesNullInBoundedTime()
    {
        using var folder = new TempFolder();
        Lottie.Init(new Context(folder.Path));
        var timeOut = Lottie.NetworkTimeOut;
        // The timeout is 300 ms. The silent server accepts the connection but never answers, so
        // null must come after about that long, with 250 ms as slack, and well within 5 s.
        Lottie.NetworkTimeOut = 300;
        try
        {
            var clock = Stopwatch.StartNew();
            using (var silent = new LoopbackServer(null))
                Assert.Null(Lottie.CreateFromURL(silent.Url, 8, 8, false, false));
            Assert.InRange(clock.ElapsedMilliseconds, 250, 5000);

            // Disposing the server before the call leaves its port closed, so the connection fails
            // and the call gives null.
            var gone = new LoopbackServer("{}");
            gone.Dispose();
            Assert.Null(Lottie.CreateFromURL(gone.Url, 8, 8, false, false));
        }
        finally
        {
            Lottie.NetworkTimeOut = timeOut;
        }
    }
}
