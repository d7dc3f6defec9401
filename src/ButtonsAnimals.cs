/*
 * Scales this object to 20 on wake; the object named "Sonar" plays the current animal sound and a
 * press animation.
 */
using UnityEngine;

public class ButtonsAnimals : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		gameObject.transform.localScale = new Vector3 (20,20,20);
		}
	void OnMouseDown(){
		if (name=="Sonar") {

			AnimalsSounds.AS.MyUpdateSound();
			animation.Play ("ScaleBtn");

				}
		}
	void OnMouseUp(){
		animation.Play("ScaleBtnReverse");
		
	}
		
	}
