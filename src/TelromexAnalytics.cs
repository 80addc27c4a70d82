/*
 * Forwards analytics events, level progress and item counts to a static Java class, taking the
 * method names from TelromexPlugin. Optional parameters are sent as a JSON string built with
 * LitJson, or as null when there are none. The string overloads of OnEvent build the dictionary
 * themselves, and the overloads without extra data pass null. NanoClock measures elapsed time
 * against the Java NanoTime. As in the other wrappers, the static constructor creates the event
 * GameObject.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;

public class TelromexAnalytics
{
    static readonly AndroidJavaClass TelromexAnalyticsClass = new AndroidJavaClass(TelromexPlugin.msa());

    static TelromexAnalytics()
    {
        InitEvent();
    }

    public static void Init() {}

    public static string GetSessionId()
    {
        return TelromexAnalyticsClass.CallStatic<string>(TelromexPlugin.msagsi());
    }

    public static int GetVideoCheckFrameRate()
    {
        return TelromexAnalyticsClass.CallStatic<int>(TelromexPlugin.msagvcfr());
    }

    public static AndroidJavaObject CreateRecorder(int screenWidth, int screenHeight)
    {
        return TelromexAnalyticsClass.CallStatic<AndroidJavaObject>(TelromexPlugin.msacr(), screenWidth, screenHeight);
    }

    public static long NanoTime()
    {
        return TelromexAnalyticsClass.CallStatic<long>(TelromexPlugin.msant());
    }

    public static void OnEvent(string action, Dictionary<string, object> ps)
    {
        // Java gets the action and a JSON string, which is null when ps is null or empty.
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaoe(), action, DictionaryToJson(ps));
    }

    public static void OnEvent(string action)
    {
        // The cast is required because a bare null would match both the Dictionary overload and
        // the string overload.
        OnEvent(action, (Dictionary<string, object>)null);
    }

    public static void OnEvent(string action, string label)
    {
        var ps = new Dictionary<string, object>();
        // With a null label the dictionary stays empty, so Java receives null rather than an empty
        // object.
        if (label != null) ps.Add("label", label);
        OnEvent(action, ps);
    }

    public static void OnEvent(string action, string label, long? count)
    {
        var ps = new Dictionary<string, object>();
        if (label != null) ps.Add("label", label);
        // The count is boxed as a long. For example, label "lv" and count 3 become a JSON object
        // holding those two values.
        if (count != null) ps.Add("count", count);
        OnEvent(action, ps);
    }

    /// <summary>
    /// Measures time relative to the moment the instance was created, in the units that NanoTime
    /// returns.
    /// </summary>
    public class NanoClock
    {
        /// <summary>
        /// Captured once, when the instance is constructed.
        /// </summary>
        readonly long start = TelromexAnalytics.NanoTime();

        public long Current()
        {
            // For example, a start of 1000 and a NanoTime of 4500 give 3500.
            return TelromexAnalytics.NanoTime() - start;
        }
    }

    public static void OnGamePlayStartLevel(string level, Dictionary<string, object> extra)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogpsl(), level, DictionaryToJson(extra));
    }

    public static void OnGamePlayStartLevel(string level)
    {
        // A null extra becomes a null JSON string in DictionaryToJson.
        OnGamePlayStartLevel(level, null);
    }

    public static void OnGamePlayFinishLevel(string level, Dictionary<string, object> extra)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogpfl(), level, DictionaryToJson(extra));
    }

    public static void OnGamePlayFinishLevel(string level)
    {
        OnGamePlayFinishLevel(level, null);
    }

    public static void OnGamePlayFailLevel(string level, Dictionary<string, object> extra)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogpfal(), level, DictionaryToJson(extra));
    }

    public static void OnGamePlayFailLevel(string level)
    {
        OnGamePlayFailLevel(level, null);
    }

    public static void OnGameItemPay(string productId, int count, double paid)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogip(), productId, count, paid);
    }

    public static void OnGameItemConsume(string itemName, int itemNumber)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogic(), itemName, itemNumber);
    }

    public static void OnGameItemGain(string itemName, int itemNumber, string itemGainReason)
    {
        TelromexAnalyticsClass.CallStatic(TelromexPlugin.msaogig(), itemName, itemNumber, itemGainReason);
    }

    /// <summary>
    /// Returns null for a null dictionary and for an empty one, so callers never send "{}".
    /// </summary>
    static string DictionaryToJson(Dictionary<string, object> ps)
    {
        string json = null;
        if (ps != null && ps.Count > 0) json = JsonMapper.ToJson(ps);
        return json;
    }

    protected static void InitEvent()
    {
        Debug.Log("TelromexAnaltyics.InitEvent");
        Type type = typeof(TelromexAnalyticsEvent);
        var obj = new GameObject("TelromexAnalytics", type);
        TelromexAnalyticsEvent telromexAnalyticsEvent = obj.GetComponent<TelromexAnalyticsEvent>();
        // A mismatch means Instance does not point at the new component. The warning is only
        // logged, and the new object is kept.
        if (TelromexAnalyticsEvent.Instance != telromexAnalyticsEvent)
        {
            Debug.LogWarning(
                "It looks like you have the " + type.Name + " on a GameObject in your scene. " +
                "Please remove the script from your scene."
            );
        }
    }
}
