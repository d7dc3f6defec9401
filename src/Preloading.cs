using UnityEngine;

public class Preloading : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Loads by name, so "MainMenu" must be in the build settings.
		Application.LoadLevel("MainMenu");
	
	}
}
