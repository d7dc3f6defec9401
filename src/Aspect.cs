using UnityEngine;

[RequireComponent(typeof(Camera))]
public class Aspect : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		// Portrait screens get a 2:3 camera aspect and landscape screens 4:3.
		if (Screen.height > Screen.width) {
			// 2/3rds ratio (Portrait)
			camera.aspect = 2.0f/3;
		} else {
			// 4/3rds ratio (Landscape)
			camera.aspect = 1.3333334f;
		}
		// Keeps the device awake while this camera is loaded.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
}
