/*
 * Lays out this object's children as a strip that slides along direction, driven by smoothValue of
 * the SwipeControl on the same object. Awake collects the children. Start sizes the SwipeControl
 * and calls its Setup; in infinite mode it also clones every child twice, giving a copy before and
 * after the originals. Each Update offsets every child from its starting position by its index
 * minus the swipe position.
 */
using UnityEngine;
using System.Collections.Generic;

[RequireComponent(typeof(SwipeControl))]
public class Swipe : MonoBehaviour {
	
	SwipeControl swipeCtrl;
	public Vector3 direction = Vector3.zero;
	
	List<Transform> objs = new List<Transform>();
	
	
	float swipeSmoothFactor = 1.0f;
	float swipeSmoothObjects = 1.0f;
	
	public Transform CurrentObj{
		get{
			if(started){
				return objs[swipeCtrl.currentValue];
			}else{
				return null;
			}
		}
	}
	
	public int Current{
		get{
			return swipeCtrl.currentValue;
		}
	}
	
	public float getSmooth{
		get{
			return swipeCtrl.smoothValue;
		}
	}
	
	
	
	void Awake(){
		swipeCtrl = GetComponent<SwipeControl>();
		
		foreach(Transform child in transform){
			objs.Add(child);
		}
	}
	
	private Vector3[] positions;
	private bool started = false;
	
	// Use this for initialization
	void Start () {	

		swipeCtrl.maxValue = objs.Count - 1;
		// Screen pixels along the swipe axis, divided by the length of direction, then doubled.
		// For example, width 800 with magnitude 4 gives 400.
		swipeCtrl.partWidth = (swipeCtrl.horizontal ? Screen.width : Screen.height)/direction.magnitude*2;
		
		swipeCtrl.Setup();
		
		// Outside infinite mode, 4 children give a factor of 0.5/3 and a child spacing of 2/3 of
		// direction. smoothValue 1 then puts child 1 at its starting position.
		swipeSmoothFactor = 0.5f / swipeCtrl.maxValue;
		swipeSmoothObjects = swipeSmoothFactor * objs.Count;
		
		if(swipeCtrl.infinite){
			List<Transform> pushUps = new List<Transform>();
			List<Transform> pushDowns = new List<Transform>();
			for(int i = 0; i < objs.Count; i++){
				
				Transform child = objs[i];
				
				Transform up = (Instantiate(child.gameObject) as GameObject).transform;
				up.parent      = transform;
				up.localPosition  = child.localPosition;
				up.localScale     = child.localScale;
				up.localRotation  = child.localRotation;
				
				pushUps.Add(up);
				
				Transform down = (Instantiate(child.gameObject) as GameObject).transform;
				down.parent    = transform;
				down.localPosition  = child.localPosition;
				down.localScale     = child.localScale;
				down.localRotation  = child.localRotation;
				
				pushDowns.Add(down);
			}
			
			// Ups are inserted at the front in order and downs are appended, giving copies,
			// originals, copies.
			int limit = objs.Count;
			for(int i = 0 ; i < limit; i++){
				objs.Insert(i, pushUps[i]);
				objs.Insert(objs.Count, pushDowns[i]);
			}
		}
		
		positions = new Vector3[objs.Count];
		
		for(int i = 0; i < objs.Count; i++){
			positions[i] = objs[i].localPosition;
		}
		
		// Lays the strip out once before started is set, so CurrentObj stays null until this has
		// run.
		Update();
		
		started = true;
	}
	
	// Update is called once per frame
	void Update () {
		int tLength = objs.Count;
		
		float pos = swipeCtrl.smoothValue*swipeSmoothFactor*tLength;

		for(int i = 0; i < tLength; i++){
			objs[i].localPosition = positions[i] + (i*swipeSmoothObjects - pos)*direction;
		}
	}
	
	public List<Transform> getObjs{
		get{ return objs; }
	}
}
