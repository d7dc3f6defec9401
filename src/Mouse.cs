/*
 * Tracks pointer input for scripts that poll static fields. Each call to Mouse.Update raycasts
 * from the main camera through the mouse position and advances the press state machine. It then
 * records positions, deltas and the colliders under the pointer at the start of a press, during it
 * and at release. It also raycasts up to five touches into reused SimpleTouch records, listed by
 * HitTouches. All readers share this state, so every value is from the most recent Update call.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Per-touch record. The same five objects are refilled on every Update, so a reference kept across
/// frames shows later values.
/// </summary>
public class SimpleTouch{
	public Vector2 beganPos = Vector2.zero;
	public Vector2 currentPos = Vector2.zero;
	public Vector2 deltaPos = Vector2.zero;
	public Vector2 distPos = Vector2.zero;
	public Vector2 endPos = Vector2.zero;
	public RaycastHit hit;
	public Touch touch;
	public float distPosMag;
	public Collider 	beganColl;
	public Collider 	currentColl;
	public Collider 	endColl;
}

/// <summary>
/// Pointer state machine polled once per frame: normal, startPress, press, endPress, normal, or
/// startPress again when the button is down on the frame after endPress.
/// startPress and endPress each last exactly one Update.
/// </summary>
public class Mouse{
	
	public enum States{
		normal,
		startPress,
		press,
		endPress
	};
	
	private States mouseState;
	private RaycastHit hit;
	private RaycastHit[] hits;
	/// <summary>
	/// One record and one raycast slot for each tracked touch. Touches after the fifth are ignored.
	/// </summary>
	private SimpleTouch[] tHits = new SimpleTouch[5];	
	private RaycastHit[] rHit = new RaycastHit[5];
	
	public static Vector2 beganPos = Vector2.zero;
	public static Vector2 currentPos = Vector2.zero;
	public static Vector2 lastPos = Vector2.zero;
	public static Vector2 distPos = Vector2.zero;
	public static float distPosMag = 0.0f;
	public static Vector2 deltaPos = Vector2.zero;
	public static Vector2 endPos = Vector2.zero;
	
	/// <summary>
	/// Sum of the per-frame deltas during a press. On release it is divided by frames to give the
	/// mean delta per frame; for example, 30 px over 3 counted frames gives 10.
	/// </summary>
	public static Vector2 deltaPosComplete = Vector2.zero;
	/// <summary>
	/// Lerps toward the latest delta by deltaTime*5 each frame. At 60 fps that moves it about 8% of
	/// the way per frame.
	/// </summary>
	public static Vector2 deltaPosSmooth = Vector2.zero;
	public static int frames = 0;
	
	public static Collider beganColl = null;
	public static Collider currentColl = null;
	public static Collider endColl = null;
	static List<SimpleTouch> sHit = new List<SimpleTouch>();	
	
	private Mouse(){
		Start();
	}

    /// <summary>
    /// Created by the static initializer. The static accessors read this field directly.
    /// </summary>
    static Mouse instance = new Mouse();
    public static Mouse Instance{
    	get{
    		if(instance == null){
    			instance = new Mouse();
    		}
    		return instance;
    	}
    }
	
	/// <summary>
	/// Before the first Update this is normal, the enum's default value.
	/// </summary>
	public static States State{
		get{ return instance.mouseState; }
	}
	
	public static RaycastHit Hit{
		get{ return instance.hit; }
	}
	
	public static RaycastHit[] Hits{
		get{ return instance.hits; }
	}
	
	/// <summary>
	/// Reads hits from the latest Update; until Update has run once with a main camera there are
	/// none.
	/// </summary>
	public static bool hasCollided(Collider coll){
		if(coll == null || instance.hits == null) return false;
		
		foreach(RaycastHit h in instance.hits){
			if(h.collider == coll){
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Compares against the nearest hit by distance, since RaycastAll returns its hits in no
	/// guaranteed order.
	/// </summary>
	public static bool hasCollidedFirst(Collider coll){
		if(instance.hits!=null && instance.hits.Length>0)
			if(instance.getClosest().collider == coll){
				return true;
			}
		
		return false;
	}
	
	RaycastHit getClosest(){
		// With no hits this returns hit from an earlier frame.
		if(hits.Length <= 0) return hit;
		RaycastHit closest = hits[0];
		foreach(RaycastHit h in hits){
			if(h.distance < closest.distance) closest = h;
		}
		
		return closest;
	}
	
	public static List<SimpleTouch> HitTouches{
		get{ return sHit; }
	}
	
	
	
	void Start(){
		for(int i=0; i<tHits.Length; i++){
			tHits[i] = new SimpleTouch();
		}
	}
	
    public void Update(){
    	// Without a main camera nothing changes, so the state and hits keep their last values.
    	if(Camera.main == null) return;
    	// Mouse rays reach 50 units, while the touch rays below reach 20.
    	hits = Physics.RaycastAll(Camera.main.ScreenPointToRay(Input.mousePosition), 50.0f);
    	
    	// With no hits, hit keeps its earlier value, and the collider fields below copy from it.
    	if(hits.Length>0) hit = getClosest();
    	
    	if( Input.GetMouseButton(0) ){
    		frames ++;
    		// A press that starts on the frame after endPress goes straight back to startPress
    		// without passing through normal.
    		if(mouseState == States.normal || mouseState == States.endPress){
    			beganPos = Input.mousePosition;
    			currentPos = beganPos;
    			lastPos = currentPos;
    		
    			mouseState = States.startPress;
				beganColl = hit.collider;
				currentColl = beganColl;
				distPosMag = 0.0f;
				
				endColl = null;
				deltaPosComplete = Vector2.zero;
				deltaPosSmooth = Vector2.zero;
				// Resets frames after the increment above, so frames counts only the held frames
				// after the start frame.
				frames = 0;
   		 	}else if(mouseState == States.startPress){
    			mouseState = States.press;
				endColl = null;
    		}
    		// On the start frame currentPos equals the mouse position, so the delta is zero.
    		deltaPos = Input.mousePosition - (Vector3)currentPos;
    		deltaPosComplete += deltaPos;
    		deltaPosSmooth = Vector2.Lerp(deltaPosSmooth, deltaPos, Time.deltaTime*5.0f);
    		
    		lastPos = currentPos;
    		currentPos = Input.mousePosition;
    		distPos = currentPos - beganPos; 
    		distPosMag = distPos.magnitude;
    		currentColl = hit.collider;
    		
    	}else if(mouseState == States.startPress || mouseState == States.press){
    		mouseState = States.endPress;

    		endPos = Input.mousePosition;
    		distPos = endPos - beganPos; 
    		distPosMag = distPos.magnitude;
    		endColl = hit.collider;
    		
    		// frames is 0 when the button is released on the frame right after the press started.
    		if(frames > 0) deltaPosComplete/= frames;
    		
    	}else if(mouseState == States.endPress){
    		mouseState = States.normal;
    	}
    	
    	// Rebuilt every frame from the same record objects.
    	sHit.Clear();
    	
    	for(int i=0; i<Input.touchCount && i<tHits.Length; i++){
    		Touch t = Input.touches[i];
    		
    		// The result is stored even on a miss, which leaves a null collider.
    		Physics.Raycast(Camera.main.ScreenPointToRay(t.position), out rHit[i], 20.0f);
    		
    		tHits[i].hit = rHit[i];
    		tHits[i].touch = t;
    		// Records are matched by their index in Input.touches, not by fingerId.
    		switch(t.phase){
    			case TouchPhase.Began:
    				tHits[i].beganPos = t.position;
					tHits[i].currentPos = t.position;
					tHits[i].distPos = Vector2.zero;
					tHits[i].distPosMag = 0.0f;
					tHits[i].beganColl = tHits[i].hit.collider;
					tHits[i].currentColl = tHits[i].beganColl;
					tHits[i].endColl = null;
    				break;
    			case TouchPhase.Moved:
    			case TouchPhase.Stationary:
    				// Stationary touches also take this path, giving a zero delta.
    				tHits[i].deltaPos = t.position - tHits[i].currentPos;
    				tHits[i].currentPos = t.position;
    				tHits[i].distPos = t.position - tHits[i].beganPos;
					tHits[i].distPosMag = tHits[i].distPos.magnitude;
					tHits[i].currentColl = tHits[i].hit.collider;
					tHits[i].endColl = null;
    				break;
    			case TouchPhase.Ended:
    			case TouchPhase.Canceled:    				
    				tHits[i].endPos = t.position;    				
    				tHits[i].distPos = t.position - tHits[i].beganPos;
					tHits[i].distPosMag = tHits[i].distPos.magnitude;
					tHits[i].endColl = tHits[i].hit.collider;
    				break;
    		}
    		
    		sHit.Add(tHits[i]);
    	}
    	
    }
}
