/*
 * Pins how TelromexAnalytics turns its overloads into SDK calls. Event parameters become one JSON
 * string, level calls take an optional dictionary, and item calls pass their values through in
 * order. The query methods hand back whatever AndroidJavaClass.Answers holds for their wrapper
 * string. Each expectation is the exact line the SDK class prints, built with Call.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static TelromexPlugin;

[Collection("Plugin")]
public class AnalyticsTests : PluginTest
{
    [Fact]
    public void CustomEventsCarryTheirParametersAsJson()
    {
        // The label-and-count overload writes label before count in the JSON. A lone label drops
        // the count key, and a call with no parameters leaves the JSON slot empty.
        Assert.Equal(new[]
        {
            Call(msa(), msaoe(), "shop, {\"label\":\"coins\",\"count\":3}"),
            Call(msa(), msaoe(), "shop, {\"label\":\"coins\"}"),
            Call(msa(), msaoe(), "shop, {\"gems\":2}"),
            Call(msa(), msaoe(), "shop, "),
        }, Output(() =>
        {
            TelromexAnalytics.OnEvent("shop", "coins", 3);
            TelromexAnalytics.OnEvent("shop", "coins");
            TelromexAnalytics.OnEvent("shop", new Dictionary<string, object> { ["gems"] = 2 });
            TelromexAnalytics.OnEvent("shop");
        }));
    }

    [Fact]
    public void EmptyParametersGiveNullJson()
    {
        // An empty dictionary, a null label and two nulls all print the same empty JSON slot as
        // the plain OnEvent("shop") call.
        string none = Call(msa(), msaoe(), "shop, ");
        Assert.Equal(new[] { none, none, none }, Output(() =>
        {
            TelromexAnalytics.OnEvent("shop", new Dictionary<string, object>());
            // The cast picks the string overload; a bare null would be ambiguous beside the
            // dictionary overload.
            TelromexAnalytics.OnEvent("shop", (string)null);
            TelromexAnalytics.OnEvent("shop", null, null);
        }));
    }

    [Fact]
    public void LevelsStartFinishAndFail()
    {
        var extra = new Dictionary<string, object> { ["stars"] = 3 };
        // Each level call prints the extra dictionary as JSON when it is given, and an empty slot
        // without it.
        Assert.Equal(new[]
        {
            Call(msa(), msaogpsl(), "1-1, {\"stars\":3}"),
            Call(msa(), msaogpsl(), "1-1, "),
            Call(msa(), msaogpfl(), "1-1, {\"stars\":3}"),
            Call(msa(), msaogpfl(), "1-1, "),
            Call(msa(), msaogpfal(), "1-1, {\"stars\":3}"),
            Call(msa(), msaogpfal(), "1-1, "),
        }, Output(() =>
        {
            TelromexAnalytics.OnGamePlayStartLevel("1-1", extra);
            TelromexAnalytics.OnGamePlayStartLevel("1-1");
            TelromexAnalytics.OnGamePlayFinishLevel("1-1", extra);
            TelromexAnalytics.OnGamePlayFinishLevel("1-1");
            TelromexAnalytics.OnGamePlayFailLevel("1-1", extra);
            TelromexAnalytics.OnGamePlayFailLevel("1-1");
        }));
    }

    [Fact]
    public void ItemsArePaidConsumedAndGained()
    {
        Assert.Equal(new[]
        {
            Call(msa(), msaogip(), "gems, 10, 2"),
            Call(msa(), msaogic(), "potion, 1"),
            Call(msa(), msaogig(), "potion, 2, quest"),
        }, Output(() =>
        {
            TelromexAnalytics.OnGameItemPay("gems", 10, 2);
            TelromexAnalytics.OnGameItemConsume("potion", 1);
            TelromexAnalytics.OnGameItemGain("potion", 2, "quest");
        }));
    }

    [Fact]
    public void SessionRecorderAndClockAnswerFromTheSdk()
    {
        // AndroidJavaObject does not override Equals, so the recorder is compared by reference and
        // the assertion passes only if CreateRecorder returns the same object held in Answers.
        var recorder = new AndroidJavaObject();
        AndroidJavaClass.Answers[msagsi()] = "session-1";
        AndroidJavaClass.Answers[msagvcfr()] = 30;
        AndroidJavaClass.Answers[msacr()] = recorder;
        // Stored as a long: the boxed answer is compared with 1500L below, and a boxed int would
        // not equal it.
        AndroidJavaClass.Answers[msant()] = 1500L;
        object[] answers = new object[4];
        Assert.Equal(new[]
        {
            Call(msa(), msagsi(), ""),
            Call(msa(), msagvcfr(), ""),
            Call(msa(), msacr(), "720, 1280"),
            Call(msa(), msant(), ""),
        }, Output(() =>
        {
            answers[0] = TelromexAnalytics.GetSessionId();
            answers[1] = TelromexAnalytics.GetVideoCheckFrameRate();
            answers[2] = TelromexAnalytics.CreateRecorder(720, 1280);
            answers[3] = TelromexAnalytics.NanoTime();
        }));
        Assert.Equal(new object[] { "session-1", 30, recorder, 1500L }, answers);

        // The clock is made while NanoTime answers 1500. After the answer moves to 4500, Current
        // gives 4500 - 1500 = 3000, the time elapsed since construction.
        var clock = new TelromexAnalytics.NanoClock();
        AndroidJavaClass.Answers[msant()] = 4500L;
        Assert.Equal(3000L, clock.Current());
    }
}
