using UnityEngine;

public class Preloading2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Scene name must match exactly, including case, or loading fails.
		Application.LoadLevel("SydaviaAnimalScene");
	
	}
}
