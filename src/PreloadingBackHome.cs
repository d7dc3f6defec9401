/*
 * Forces portrait orientation on wake, then loads the MainMenu scene in Start.
 */
using UnityEngine;

public class PreloadingBackHome : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		
		Screen.orientation = ScreenOrientation.Portrait;

		}

	void Start(){

		Application.LoadLevel("MainMenu");
		}
}
