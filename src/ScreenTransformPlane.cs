using UnityEngine;

public class ScreenTransformPlane : MonoBehaviour {
	public Camera GuiCamera;

	// Use this for initialization
	void Awake () {
		
		}
	}
