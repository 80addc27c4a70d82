/*
 * Forwards ad calls to a static Java class through Unity's JNI bridge, taking the class name and
 * each method name from TelromexPlugin. The static constructor runs once, before the first member
 * is used, and creates a GameObject that carries a TelromexAdEvent component. Init has an empty
 * body, and calling it is enough to run that constructor. The boolean checks are derived from the
 * counts, and the short overloads pass null for the arguments they leave out.
 */
using System;
using UnityEngine;

public class TelromexAd
{
    /// <summary>
    /// Static field initializers run before the static constructor body, so the Java class is
    /// looked up before InitEvent creates the GameObject.
    /// </summary>
    static readonly AndroidJavaClass TelromexAdClass = new AndroidJavaClass(TelromexPlugin.msaa());

    static TelromexAd()
    {
        InitEvent();
    }

    /// <summary>
    /// Empty body; calling it forces the static constructor above to run if it has not already.
    /// </summary>
    public static void Init() {}

    public static int CacheCount(string placementId)
    {
        return TelromexAdClass.CallStatic<int>(TelromexPlugin.msaacc(), placementId);
    }

    public static bool Cached(string placementId)
    {
        // Derived from the count, so a count of 0 gives false and a count of 2 gives true.
        return CacheCount(placementId) > 0;
    }

    public static int CacheCountAsync(string placementId, long interval)
    {
        return TelromexAdClass.CallStatic<int>(TelromexPlugin.msaacca(), placementId, interval);
    }

    public static bool CachedAsync(string placementId, long interval)
    {
        // Applies the same greater-than-zero test as Cached, to the count that takes an interval.
        return CacheCountAsync(placementId, interval) > 0;
    }

    public static int CacheCountOfShowPriority(string placementId, int showPriority)
    {
        return TelromexAdClass.CallStatic<int>(TelromexPlugin.msaaccosp(),placementId, showPriority);
    }

    public static int CacheCountOfShowPriority(string placementId)
    {
        return TelromexAdClass.CallStatic<int>(TelromexPlugin.msaaccosps(),placementId);
    }

    public static string DebugInfo(string placementId)
    {
        return TelromexAdClass.CallStatic<string>(TelromexPlugin.msaadi(), placementId);
    }

    /// <summary>
    /// Each value goes as a java.lang.Long, since a boxed long would ask for a primitive long and
    /// miss the method that the short overload reaches with nulls.
    /// </summary>
    public static string Show(string placementId, long? delay, long? timeout, string callback)
    {
        return TelromexAdClass.CallStatic<string>(TelromexPlugin.msaas(), placementId,
            delay == null ? null : new AndroidJavaObject("java.lang.Long", delay.Value),
            timeout == null ? null : new AndroidJavaObject("java.lang.Long", timeout.Value), callback);
    }

    public static string Show(string placementId, string callback)
    {
        // Leaves out delay and timeout, so the long overload sends both to Java as null
        // references.
        return Show(placementId, null, null, callback);
    }

    public static string GetExtra()
    {
        return TelromexAdClass.CallStatic<string>(TelromexPlugin.msaage());
    }

    public static void PostChance(string chance, string placementId)
    {
        TelromexAdClass.CallStatic(TelromexPlugin.msaapc(), chance, placementId);
    }

    public static void PostChance(string chance)
    {
        // The null placement id is passed to Java unchanged.
        PostChance(chance, null);
    }

    public static string ShowBanner(string placementId)
    {
        return TelromexAdClass.CallStatic<string>(TelromexPlugin.msaasb(), placementId);
    }

    public static void HideBanner()
    {
        TelromexAdClass.CallStatic(TelromexPlugin.msaahb());
    }

    protected static void InitEvent()
    {
        Debug.Log("TelromexAd.InitEvent");
        Type type = typeof(TelromexAdEvent);
        var obj = new GameObject("TelromexAd", type);
        TelromexAdEvent telromexAdEvent = obj.GetComponent<TelromexAdEvent>();
        // A mismatch means Instance does not point at the component that was just added. Only a
        // warning is logged, and the new GameObject is kept.
        if (TelromexAdEvent.Instance != telromexAdEvent)
        {
            Debug.LogWarning(
                "It looks like you have the " + type.Name + " on a GameObject in your scene. " +
                "Please remove the script from your scene."
            );
        }
    }
}
