/*
 * Checks the ad front end against the lines the SDK class prints. Each test fills
 * AndroidJavaClass.Answers under a wrapper's string, runs TelromexAd methods inside Output, and
 * compares the captured lines with Call strings and the returned values with those answers. The
 * PluginTest constructor clears Answers, so a test sees only what it sets itself.
 */
using UnityEngine;
using Xunit;
using static TelromexPlugin;

[Collection("Plugin")]
public class AdTests : PluginTest
{
    [Fact]
    public void CacheCountsAskTheirOwnNativeMethods()
    {
        // Four different counts show that each of the four calls reads its own answer and none of
        // them shares a native method with another.
        AndroidJavaClass.Answers[msaacc()] = 2;
        AndroidJavaClass.Answers[msaacca()] = 3;
        AndroidJavaClass.Answers[msaaccosp()] = 4;
        AndroidJavaClass.Answers[msaaccosps()] = 5;
        int[] counts = new int[4];
        Assert.Equal(new[]
        {
            Call(msaa(), msaacc(), "inter"),
            Call(msaa(), msaacca(), "inter, 500"),
            Call(msaa(), msaaccosp(), "inter, 1"),
            Call(msaa(), msaaccosps(), "inter"),
        }, Output(() =>
        {
            counts[0] = TelromexAd.CacheCount("inter");
            counts[1] = TelromexAd.CacheCountAsync("inter", 500);
            counts[2] = TelromexAd.CacheCountOfShowPriority("inter", 1);
            counts[3] = TelromexAd.CacheCountOfShowPriority("inter");
        }));
        Assert.Equal(new[] { 2, 3, 4, 5 }, counts);
    }

    /// <summary>
    /// Cached and CachedAsync are held to the same rule: a count of 1 gives true, while 0 and the
    /// negative -1 both give false.
    /// </summary>
    [Theory]
    [InlineData(1, true)]
    [InlineData(0, false)]
    [InlineData(-1, false)]
    public void CachedOnlyAboveZero(int count, bool cached)
    {
        AndroidJavaClass.Answers[msaacc()] = count;
        AndroidJavaClass.Answers[msaacca()] = count;
        Assert.Equal(cached, TelromexAd.Cached("inter"));
        Assert.Equal(cached, TelromexAd.CachedAsync("inter", 500));
    }

    [Fact]
    public void ShowPassesDelayAndTimeoutOrNulls()
    {
        AndroidJavaClass.Answers[msaas()] = "shown";
        AndroidJavaClass.Answers[msaadi()] = "ready";
        AndroidJavaClass.Answers[msaage()] = "extra";
        string[] answers = new string[4];
        Assert.Equal(new[]
        {
            Call(msaa(), msaas(), "inter, java.lang.Long(100), java.lang.Long(2000), OnClosed"),
            Call(msaa(), msaas(), "inter, , , OnClosed"),
            Call(msaa(), msaadi(), "inter"),
            Call(msaa(), msaage(), ""),
            Call(msaa(), msaapc(), "0.5, inter"),
            Call(msaa(), msaapc(), "0.5, "),
        }, Output(() =>
        {
            // With a delay and a timeout, the two numbers reach the SDK as java.lang.Long objects,
            // which their ToString writes as java.lang.Long(100). The shorter overload leaves both
            // slots empty in the printed line, giving "inter, , , OnClosed".
            answers[0] = TelromexAd.Show("inter", 100, 2000, "OnClosed");
            answers[1] = TelromexAd.Show("inter", "OnClosed");
            answers[2] = TelromexAd.DebugInfo("inter");
            answers[3] = TelromexAd.GetExtra();
            // Without a placement, the second argument prints empty, as "0.5, ".
            TelromexAd.PostChance("0.5", "inter");
            TelromexAd.PostChance("0.5");
        }));
        Assert.Equal(new[] { "shown", "shown", "ready", "extra" }, answers);
    }

    [Fact]
    public void BannerShowsAndHides()
    {
        AndroidJavaClass.Answers[msaasb()] = "banner";
        string answer = null;
        Assert.Equal(new[]
        {
            Call(msaa(), msaasb(), "bottom"),
            Call(msaa(), msaahb(), ""),
        }, Output(() =>
        {
            answer = TelromexAd.ShowBanner("bottom");
            TelromexAd.HideBanner();
        }));
        Assert.Equal("banner", answer);
    }
}
