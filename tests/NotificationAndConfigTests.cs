/*
 * Checks that notification and remote config calls reach their SDK classes with their arguments
 * unchanged, and that Start and Get return the SDK's answers.
 */
using UnityEngine;
using Xunit;
using static TelromexPlugin;

[Collection("Plugin")]
public class NotificationAndConfigTests : PluginTest
{
    [Fact]
    public void LocalNotificationsAreScheduledCancelledAndReceived()
    {
        // Scheduling passes the id, both texts, 3600 and the callback name in that order; the
        // received JSON is forwarded exactly as it came.
        Assert.Equal(new[]
        {
            Call(msn(), msnsln(), "7, Title, Come back, 3600, OnNotification"),
            Call(msn(), msncln(), "7"),
            Call(msn(), msnolnr(), "{\"id\":7}"),
        }, Output(() =>
        {
            TelromexNotification.ScheduleLocalNotification(7, "Title", "Come back", 3600, "OnNotification");
            TelromexNotification.CancelLocalNotification(7);
            TelromexNotification.OnLocalNotificationReceived("{\"id\":7}");
        }));
    }

    [Fact]
    public void RemoteConfigStartsAndGets()
    {
        // Start and Get read different answers, so each result shows which wrapper it called.
        AndroidJavaClass.Answers[mscs()] = "started";
        AndroidJavaClass.Answers[mscg()] = "{\"speed\":2}";
        string[] answers = new string[2];
        Assert.Equal(new[]
        {
            Call(msc(), mscs(), "main"),
            Call(msc(), mscg(), "main"),
        }, Output(() =>
        {
            answers[0] = TelromexConfig.Start("main");
            answers[1] = TelromexConfig.Get("main");
        }));
        Assert.Equal(new[] { "started", "{\"speed\":2}" }, answers);
    }
}
