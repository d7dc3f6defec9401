using UnityEngine;

public class Orientacion : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		// Locks the screen to portrait for this scene only after Start runs.
		Screen.orientation = ScreenOrientation.Portrait;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
