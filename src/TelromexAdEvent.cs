using UnityEngine;

public class TelromexAdEvent : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance only, so TelromexAd.InitEvent can tell a copy placed in the scene.
    /// </summary>
    public static TelromexAdEvent Instance;

    private void Awake()
    {
        if (Instance == null) Instance = this;
    }
}
