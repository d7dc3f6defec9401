/*
 * Advances the shared Mouse state once per frame from a scene object.
 */
using UnityEngine;

public class MouseUpdate : MonoBehaviour {
	void Update(){
		Mouse.Instance.Update();
	}
}
