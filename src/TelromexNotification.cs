/*
 * Forwards local notification scheduling, cancelling and received payloads to a static Java class,
 * taking the method names from TelromexPlugin. A notification is identified by an integer id, and
 * the same id is used to cancel it. The static constructor runs once, before first use, and
 * creates a GameObject with a TelromexNotificationEvent component; calling the empty Init triggers
 * it.
 */
using System;
using UnityEngine;

public class TelromexNotification
{
    static readonly AndroidJavaClass TelromexNotificationClass = new AndroidJavaClass(TelromexPlugin.msn());

    static TelromexNotification()
    {
        InitEvent();
    }

    public static void Init() {}

    public static void ScheduleLocalNotification(int notificationId, string title, string subTitle, long delay, string callback)
    {
        // The delay is passed as a primitive long because it is not nullable, unlike the Java Long
        // wrapping used by the ad Show method.
        TelromexNotificationClass.CallStatic(TelromexPlugin.msnsln(), notificationId, title, subTitle, delay, callback);
    }

    public static void CancelLocalNotification(int notificationId)
    {
        // Cancels by the same integer id that was given to ScheduleLocalNotification.
        TelromexNotificationClass.CallStatic(TelromexPlugin.msncln(), notificationId);
    }

    public static void OnLocalNotificationReceived(string json)
    {
        // Passes the JSON payload to Java as a raw string, without parsing it here.
        TelromexNotificationClass.CallStatic(TelromexPlugin.msnolnr(), json);
    }

    protected static void InitEvent()
    {
        Debug.Log("TelromexNotification.InitEvent");
        Type type = typeof(TelromexNotificationEvent);
        var obj = new GameObject("TelromexNotification", type);
        TelromexNotificationEvent telromexNotificationEvent = obj.GetComponent<TelromexNotificationEvent>();
        // A mismatch with the component just added only logs a warning, and the new GameObject
        // stays.
        if (TelromexNotificationEvent.Instance != telromexNotificationEvent)
        {
            Debug.LogWarning(
                "It looks like you have the " + type.Name + " on a GameObject in your scene. " +
                "Please remove the script from your scene."
            );
        }
    }
}
