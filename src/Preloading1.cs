/*
 * Sets landscape orientation in Awake, which Unity runs before Start loads Preloading2.
 */
using UnityEngine;

public class Preloading1 : MonoBehaviour {

	// Use this for initialization
	void Awake () {
			Screen.orientation = ScreenOrientation.LandscapeLeft;
	
	}

	void Start () {
		Application.LoadLevel("Preloading2");
	
	}
}
