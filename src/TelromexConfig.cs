/*
 * Forwards config requests for a module id to a static Java class and returns the Java results as
 * strings. The method names come from TelromexPlugin. The static constructor runs once, before
 * first use, and creates a GameObject with a TelromexConfigEvent component; calling the empty Init
 * triggers it.
 */
using System;
using UnityEngine;

public class TelromexConfig
{
    static readonly AndroidJavaClass TelromexConfigClass = new AndroidJavaClass(TelromexPlugin.msc());

    static TelromexConfig()
    {
        InitEvent();
    }

    public static void Init() {}

    /// <summary>
    /// Returns the string that the Java method gives back, unchanged.
    /// </summary>
    public static string Start(string moduleId)
    {
        return TelromexConfigClass.CallStatic<string>(TelromexPlugin.mscs(), moduleId);
    }

    public static string Get(string moduleId)
    {
        return TelromexConfigClass.CallStatic<string>(TelromexPlugin.mscg(), moduleId);
    }

    protected static void InitEvent()
    {
        Debug.Log("TelromexConfig.InitEvent");
        Type type = typeof(TelromexConfigEvent);
        var obj = new GameObject("TelromexConfig", type);
        TelromexConfigEvent telromexConfigEvent = obj.GetComponent<TelromexConfigEvent>();
        // A mismatch with the component just added only logs a warning, and the new GameObject
        // stays.
        if (TelromexConfigEvent.Instance != telromexConfigEvent)
        {
            Debug.LogWarning(
                "It looks like you have the " + type.Name + " on a GameObject in your scene. " +
                "Please remove the script from your scene."
            );
        }
    }
}
