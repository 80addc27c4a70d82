/*
 * Awake calls each wrapper's empty Init, so their static constructors run in order: analytics, ad,
 * notification, config.
 */
using UnityEngine;

public class Telromex : MonoBehaviour
{
    private void Awake()
    {
        Init();
    }

    public static void Init()
    {
        Debug.Log("Telromex.Init");
        TelromexAnalytics.Init();
        TelromexAd.Init();
        TelromexNotification.Init();
        TelromexConfig.Init();
    }
}
