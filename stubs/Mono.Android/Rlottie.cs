// Stand-in for the Java library com.cysaza.rlottie behind the binding's handles, as plain C#
// classes under their Java names. The native renderer is not rebuilt: no pixels are drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using com.cysaza.rlottie.network;

namespace com.cysaza.rlottie
{
    internal static class AXrLottie
    {
        static bool networkCacheEnabled = true;
        static int networkTimeOut = 10000;
        static float screenRefreshRate = 60;
        static int modelCacheSize;
        // Parsed animations by source (file path, or name for JSON text), least recently used first.
        static readonly List<(string? Source, Model Model)> models = new();
        internal static android.content.Context? context;

        public static void init(android.content.Context context)
        {
            AXrLottie.context = context;
            loadScreenRefreshRate(context);
        }

        public static void loadScreenRefreshRate(android.content.Context context) => screenRefreshRate = context.refreshRate;
        public static bool isNetworkCacheEnabled() => networkCacheEnabled;
        public static void setNetworkCacheEnabled(bool enabled) => networkCacheEnabled = enabled;
        public static int getNetworkTimeOut() => networkTimeOut;
        public static void setNetworkTimeOut(int timeOut) => networkTimeOut = timeOut;
        public static float getScreenRefreshRate() => screenRefreshRate;
        public static void setScreenRefreshRate(float rate) => screenRefreshRate = rate;

        public static void configureModelCacheSize(int cacheSize)
        {
            lock (models)
            {
                modelCacheSize = cacheSize;
                trimModels();
            }
        }

        static void trimModels() => models.RemoveRange(0, Math.Max(0, models.Count - Math.Max(0, modelCacheSize)));

        public static AXrLottieDrawable? createFromAssets(android.content.Context context, string fileName, string? name, int width, int height) =>
            fromFile(context.assetPath(fileName), name, width, height, "");
        public static AXrLottieDrawable? createFromAssets(android.content.Context context, string fileName, string? name, int width, int height, bool startDecode) =>
            fromFile(context.assetPath(fileName), name, width, height, flag("startDecode", startDecode));
        public static AXrLottieDrawable? createFromAssets(android.content.Context context, string fileName, string? name, int width, int height, bool cache, bool limitFps) =>
            fromFile(context.assetPath(fileName), name, width, height, flag("cache", cache) + flag("limitFps", limitFps));
        public static AXrLottieDrawable? createFromFile(java.io.File file, int width, int height, bool precache, bool limitFps) =>
            createFromPath(file.ToString(), width, height, precache, limitFps);
        public static AXrLottieDrawable? createFromPath(string path, int width, int height, bool precache, bool limitFps) =>
            fromFile(path, path, width, height, flag("precache", precache) + flag("limitFps", limitFps));
        public static AXrLottieDrawable? createFromRes(android.content.Context context, int res, string? name, int width, int height) =>
            fromFile(context.rawResourcePath(res), name, width, height, "");
        public static AXrLottieDrawable? createFromRes(android.content.Context context, int res, string? name, int width, int height, bool startDecode) =>
            fromFile(context.rawResourcePath(res), name, width, height, flag("startDecode", startDecode));
        public static AXrLottieDrawable? createFromRes(android.content.Context context, int res, string? name, int width, int height, bool cache, bool limitFps) =>
            fromFile(context.rawResourcePath(res), name, width, height, flag("cache", cache) + flag("limitFps", limitFps));
        public static AXrLottieDrawable? createFromInputStream(java.io.InputStream inputStream, string? name, int width, int height) =>
            load(name, () => Encoding.UTF8.GetString(inputStream.readAllBytes()), name, width, height, "");
        public static AXrLottieDrawable? createFromInputStream(java.io.InputStream inputStream, string? name, int width, int height, bool startDecode) =>
            load(name, () => Encoding.UTF8.GetString(inputStream.readAllBytes()), name, width, height, flag("startDecode", startDecode));
        public static AXrLottieDrawable? createFromInputStream(java.io.InputStream inputStream, string? name, int width, int height, bool cache, bool limitFps) =>
            load(name, () => Encoding.UTF8.GetString(inputStream.readAllBytes()), name, width, height, flag("cache", cache) + flag("limitFps", limitFps));
        public static AXrLottieDrawable? createFromJson(string json, string? name, int width, int height) =>
            load(name, () => json, name, width, height, "");
        public static AXrLottieDrawable? createFromJson(string json, string? name, int width, int height, bool cache, bool limitFps) =>
            load(name, () => json, name, width, height, flag("cache", cache) + flag("limitFps", limitFps));

        public static AXrLottieDrawable? createFromURL(string url, int width, int height, bool precache, bool limitFps) =>
            createFromURL(url, null, width, height, precache, limitFps);

        // A null fetcher means the built-in download, with the network time-out; with the network
        // cache on, a cached copy is used, and a download goes through the cache's temp file and is
        // kept only if it opens.
        public static AXrLottieDrawable? createFromURL(string url, AXrLottieNetworkFetcher? fetcher, int width, int height, bool precache, bool limitFps)
        {
            var flags = flag("precache", precache) + flag("limitFps", limitFps);
            var cacheName = "lottie_cache_" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(url)));
            var json = new FileExtension(".json");
            if (networkCacheEnabled && NetworkCache.fetch(context!, url, cacheName, new[] { json })?.second is java.io.File cached)
                return fromFile(cached.getAbsolutePath(), url, width, height, flags);
            byte[] data;
            try
            {
                using var client = new HttpClient { Timeout = networkTimeOut > 0 ? TimeSpan.FromMilliseconds(networkTimeOut) : Timeout.InfiniteTimeSpan };
                data = client.GetByteArrayAsync(url).GetAwaiter().GetResult();
            }
            catch (Exception e) when (e is HttpRequestException or TaskCanceledException or InvalidOperationException or UriFormatException)
            {
                return null;
            }
            if (!networkCacheEnabled)
                return load(url, () => Encoding.UTF8.GetString(data), url, width, height, flags);
            NetworkCache.writeTempCacheFile(context!, url, cacheName, new java.io.InputStream(new MemoryStream(data)), json);
            var file = NetworkCache.renameTempFile(context!, url, cacheName, json).getAbsolutePath();
            var drawable = fromFile(file, url, width, height, flags);
            if (drawable == null)
                File.Delete(file);
            return drawable;
        }

        static string flag(string name, bool value) => ", " + name + "=" + (value ? "true" : "false");

        static AXrLottieDrawable? fromFile(string path, string? name, int width, int height, string flags) =>
            load(path, () => System.IO.File.ReadAllText(path), name, width, height, flags);

        // A kept parse of the same source is reused; else (and always with no source) it is read and parsed.
        static AXrLottieDrawable? load(string? source, Func<string> read, string? name, int width, int height, string flags)
        {
            lock (models)
            {
                int kept = source == null ? -1 : models.FindIndex(m => m.Source == source);
                Model? model = kept < 0 ? null : models[kept].Model;
                if (kept >= 0)
                    models.RemoveAt(kept);
                else
                    try { model = Model.parse(read()); } catch (IOException) { }
                if (model == null)
                    return null;
                models.Add((source, model));
                trimModels();
                return new AXrLottieDrawable(name, width, height, flags, model);
            }
        }
    }

    // What the drawable needs of a parsed animation: frame rate, first and last frame, size.
    internal sealed record Model(double fr, double ip, double op, int w, int h)
    {
        internal static Model? parse(string json)
        {
            try
            {
                using var document = JsonDocument.Parse(json.TrimStart('\uFEFF'));
                var root = document.RootElement;
                return new Model(root.GetProperty("fr").GetDouble(), root.GetProperty("ip").GetDouble(), root.GetProperty("op").GetDouble(),
                    root.GetProperty("w").GetInt32(), root.GetProperty("h").GetInt32());
            }
            catch (Exception e) when (e is JsonException or KeyNotFoundException or InvalidOperationException or FormatException)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Not an Android drawable here: it keeps the arguments and the parsed header only, for
    /// ToString.
    /// </summary>
    internal class AXrLottieDrawable
    {
        readonly string? name;
        readonly int width, height;
        readonly string flags;
        readonly Model model;

        public AXrLottieDrawable(string? name, int width, int height, string flags, Model model)
        {
            this.name = name;
            this.width = width;
            this.height = height;
            this.flags = flags;
            this.model = model;
        }

        public override string ToString() => string.Create(CultureInfo.InvariantCulture,
            $"AXrLottieDrawable{{name={name}, width={width}, height={height}{flags}, fr={model.fr}, ip={model.ip}, op={model.op}, w={model.w}, h={model.h}}}");
    }

    internal class AXrLottieProperty
    {
        readonly string kind, values;

        AXrLottieProperty(string kind, FormattableString values)
        {
            this.kind = kind;
            this.values = values.ToString(CultureInfo.InvariantCulture);
        }

        public static AXrLottieProperty fillColorProperty(int color) => new("FillColor", $"#{color:X8}");
        public static AXrLottieProperty fillOpacity(float value) => new("FillOpacity", $"{value}");
        public static AXrLottieProperty strokeColorProperty(int color) => new("StrokeColor", $"#{color:X8}");
        public static AXrLottieProperty strokeOpacity(float value) => new("StrokeOpacity", $"{value}");
        public static AXrLottieProperty strokeWidth(float value) => new("StrokeWidth", $"{value}");
        public static AXrLottieProperty transformAnchor(float x, float y) => new("TrAnchor", $"{x}, {y}");
        public static AXrLottieProperty transformOpacity(float value) => new("TrOpacity", $"{value}");
        public static AXrLottieProperty transformPosition(float x, float y) => new("TrPosition", $"{x}, {y}");
        public static AXrLottieProperty transformRotation(float value) => new("TrRotation", $"{value}");
        public static AXrLottieProperty transformScale(float w, float h) => new("TrScale", $"{w}, {h}");

        public override string ToString() => $"AXrLottieProperty{{{kind}: {values}}}";
    }

    internal class AXrLottieMarker
    {
        readonly string? marker;
        readonly int inFrame, outFrame;

        public AXrLottieMarker(string? marker, int inFrame, int outFrame)
        {
            this.marker = marker;
            this.inFrame = inFrame;
            this.outFrame = outFrame;
        }

        public string? getMarker() => marker;
        public int getInFrame() => inFrame;
        public int getOutFrame() => outFrame;
        public override string ToString() => $"AXrLottieMarker{{marker={marker}, inFrame={inFrame}, outFrame={outFrame}}}";
    }
}

namespace com.cysaza.rlottie.network
{
    internal class FileExtension
    {
        readonly string? extension;

        public FileExtension(string? extension) => this.extension = extension;

        public override string? ToString() => extension;
    }

    // Abstract in the library; the binding binds none of its members, so only null reaches createFromURL.
    internal abstract class AXrLottieNetworkFetcher
    {
    }

    // Cache files live in the context's cache folder, named by filenameForUrl.
    internal class NetworkCache
    {
        public static string filenameForUrl(string url, string cacheName, FileExtension extension, bool isTemp) =>
            cacheName + (isTemp ? ".temp" : "") + extension;

        public static java.io.File getCachedFile(android.content.Context context, string fileName) => new(context.getCacheDir(), fileName);

        public static java.io.File? getCachedFile(android.content.Context context, string url, string cacheName, FileExtension[] extensions) =>
            (java.io.File?)fetch(context, url, cacheName, extensions)?.second;

        // The extension and final file of the first extension whose file exists, else null.
        public static androidx.core.util.Pair? fetch(android.content.Context context, string url, string cacheName, FileExtension[] extensions)
        {
            foreach (var extension in extensions)
                if (getCachedFile(context, filenameForUrl(url, cacheName, extension, false)) is var file && file.exists())
                    return new androidx.core.util.Pair(extension, file);
            return null;
        }

        public static java.io.File writeTempCacheFile(android.content.Context context, string url, string cacheName, java.io.InputStream stream, FileExtension extension)
        {
            var file = getCachedFile(context, filenameForUrl(url, cacheName, extension, true));
            File.WriteAllBytes(file.getAbsolutePath(), stream.readAllBytes());
            return file;
        }

        public static java.io.File renameTempFile(android.content.Context context, string url, string cacheName, FileExtension extension)
        {
            var final = getCachedFile(context, filenameForUrl(url, cacheName, extension, false));
            File.Move(getCachedFile(context, filenameForUrl(url, cacheName, extension, true)).getAbsolutePath(), final.getAbsolutePath(), true);
            return final;
        }
    }
}
