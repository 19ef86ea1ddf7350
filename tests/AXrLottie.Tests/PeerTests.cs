/*
 * Checks that small bound types give back what they were built with: a marker's name and frames, a
 * file extension's text, and the object that LottieEventArgs carries. The assembly attribute turns
 * off parallel runs for the whole test assembly.
 */
using Com.Airbnb.Lottie;
using Com.Cysaza.Rlottie;
using Com.Cysaza.Rlottie.Network;
using Xunit;

// The settings of AXrLottie are global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AXrLottie.Tests;

public class PeerTests
{
    [Fact]
    public void MarkerGivesBackItsNameAndFrames()
    {
        var marker = new AXrLottieMarker("intro", 3, 42);

        Assert.Equal("intro", marker.Marker);
        Assert.Equal(3, marker.InFrame);
        Assert.Equal(42, marker.OutFrame);
    }

    [Fact]
    public void FileExtensionIsItsText()
    {
        Assert.Equal(".json", new FileExtension(".json").ToString());
    }

    [Fact]
    public void LottieEventArgsCarriesItsObject()
    {
        var marker = new AXrLottieMarker("outro", 1, 2);

        // Assert.Same checks that the very same object comes back, not just an equal one.
        Assert.Same(marker, new LottieEventArgs(marker).P0);
    }
}
