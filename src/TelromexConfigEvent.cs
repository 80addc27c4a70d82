using UnityEngine;

public class TelromexConfigEvent : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance only, so TelromexConfig.InitEvent can tell a copy placed in the scene.
    /// </summary>
    public static TelromexConfigEvent Instance;

    private void Awake()
    {
        if (Instance == null) Instance = this;
    }
}
