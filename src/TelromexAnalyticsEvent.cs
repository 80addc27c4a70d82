using UnityEngine;

public class TelromexAnalyticsEvent : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance only, so TelromexAnalytics.InitEvent can tell a copy placed in the scene.
    /// </summary>
    public static TelromexAnalyticsEvent Instance;

    private void Awake()
    {
        if (Instance == null) Instance = this;
    }
}
