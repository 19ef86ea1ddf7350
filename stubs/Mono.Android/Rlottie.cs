// Stand-in for the Java library com.cysaza.rlottie behind the binding's handles, as plain C#
// classes under their Java names. The native renderer is not rebuilt: no pixels are drawn.
namespace com.cysaza.rlottie
{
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
}
