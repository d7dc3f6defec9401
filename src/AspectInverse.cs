/*
 * Rescales the object's x to suit screens that are not 3:2 portrait or 4:3 landscape. A 16:9
 * landscape screen multiplies x by 1.333/1.778, about 0.75.
 */
using UnityEngine;

public class AspectInverse : MonoBehaviour {
	// Use this for initialization
	void Awake () {
		
		Vector3 newScale = transform.localScale;
		if(Screen.height > Screen.width) {
			// 2/3rds ratio (Portrait)
			float aspectBase = 1.5f;
			float aspect = (float)Screen.height / Screen.width;
			newScale.x = newScale.x * ((aspect / aspectBase));
		} else {
			// 4/3rds ratio (Landscape)
			float aspectBase = 1.3333334f;
			float aspect = (float)Screen.width/Screen.height;
			newScale.x = newScale.x * ((aspectBase / aspect));
		}
		transform.localScale = newScale;
	}
}
