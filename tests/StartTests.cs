/*
 * Checks what the fixture's single start printed, and that a second Init does not start anything
 * again.
 */
using Xunit;

[Collection("Plugin")]
public class StartTests : PluginTest
{
    readonly PluginFixture plugin;

    public StartTests(PluginFixture plugin)
    {
        this.plugin = plugin;
    }

    [Fact]
    public void AwakeStartsEachFrontEndOnceAndWarnsOfTheSceneCopy()
    {
        // Only the config front end warns, because the fixture placed a TelromexConfigEvent in the
        // scene before Telromex woke. The other three event instances are set afterwards.
        Assert.Equal(new[]
        {
            "Telromex.Init",
            "TelromexAnaltyics.InitEvent",
            "TelromexAd.InitEvent",
            "TelromexNotification.InitEvent",
            "TelromexConfig.InitEvent",
            "Warning: It looks like you have the TelromexConfigEvent on a GameObject in your scene. " +
                "Please remove the script from your scene.",
        }, plugin.StartOutput);
        Assert.NotNull(TelromexAnalyticsEvent.Instance);
        Assert.NotNull(TelromexAdEvent.Instance);
        Assert.NotNull(TelromexNotificationEvent.Instance);
    }

    [Fact]
    public void LaterInitOnlyLogs()
    {
        Assert.Equal(new[] { "Telromex.Init" }, Output(Telromex.Init));
    }
}
