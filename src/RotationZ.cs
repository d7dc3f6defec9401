using UnityEngine;

public class RotationZ : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
		}
	
	// Update is called once per frame
	void Update () {
		
		// Turns about the local Z axis at 20 degrees per second, independent of frame rate.
		transform.Rotate (Vector3.forward * (Time.deltaTime * 20));
		}
	}
