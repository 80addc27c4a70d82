using UnityEngine;

// The host's part: as when a scene holding the Telromex component loads, its Awake starts the plugin.
new GameObject("Telromex", typeof(Telromex));
