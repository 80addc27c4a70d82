using UnityEngine;

public class TelromexNotificationEvent : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance only, so TelromexNotification.InitEvent can tell a copy placed in the scene.
    /// </summary>
    public static TelromexNotificationEvent Instance;

    private void Awake()
    {
        if (Instance == null) Instance = this;
    }
}
