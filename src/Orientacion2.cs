using UnityEngine;

public class Orientacion2 : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		// Forces landscape-left, overriding any auto-rotation while this scene runs.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		}
		
		// Update is called once per frame
		void Update () {
		
		}
	}
