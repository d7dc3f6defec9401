/*
 * Turns drags that start on mouseColl into a float position, smoothValue, that snaps to the
 * integer currentValue. Setup must run first, because partFactor comes from partWidth. Each Update
 * reads the shared Mouse state. During a drag, smoothValue follows the pointer. On release, a
 * short tap steps forward, and a longer drag picks the index nearest the projected fling. While
 * not touched, smoothValue eases toward currentValue with SmoothDamp.
 */
using UnityEngine;

public class SwipeControl : MonoBehaviour {
    
    // ************
    // Design Params
    // ************
    
    public delegate void OnSetupComplete();

    /// <summary>
    /// Raised at the end of Setup, before started is set.
    /// </summary>
    public event OnSetupComplete onSetupComplete;

    public float 	maxSpeed 	= 20.0f; //max speed of snap
    public bool 	horizontal 	= true; //snap scrolling direction

	public bool clik = false;
	public bool smoothClick = false;

    public bool infinite = false;
    
    /// <summary>
    /// Infinite-mode bounds. For example, maxValue 3 on entry to Setup gives iInitValue 3 and
    /// iMaxValue 6, and maxValue becomes 9.
    /// </summary>
    int				iInitValue = 0;
    int				iMaxValue = 0;
    
    [HideInInspector]
	public float 	partWidth; //width or height of each swipe piece, depends on "horizontal"
    
	public int 		startValue; //start value of current value
	public int      currentValue;
    
    
	[HideInInspector]
	public int      maxValue; //num of parts -1
    

    // ***********
    // System
    // ***********
	public Collider mouseColl; //collider who makes scrolling possible
	
	Matrix4x4 	matrix;
    
    bool 		touched 		= false;
	

	bool 		mouseStartArea 	= false;
    
    float 		partFactor 		= 1;
    
    public float 		smoothValue 	= 0;
    float 		smoothStartPos 	= 0;
    float 		smoothDragOffset= 0.2f;
    float 		lastSmoothValue = 0;
    float 		realtimeStamp 	= 0;
    
    /// <summary>
    /// The last five smoothValue samples, newest first. Their mean is compared with the current
    /// value to get the fling at release.
    /// </summary>
    float[] 	prevSmoothValue = new float[5];
    float 		xVelocity;

    Vector3 	pos = Vector3.zero;
    Vector2 	tPos = Vector2.zero;
    
    [HideInInspector]
    public bool started = false;
	
	public static SwipeControl CV;
    
    void Awake(){
		CV = this;
        
        started = false;
    }
    
	public void Setup(){
        // Index units per pixel. With partWidth 400, a 4000 px drag moves one step.
        partFactor = 0.1f/partWidth;
		// smoothValue takes the old currentValue before currentValue is reset, so the strip eases
		// from the old index to startValue.
		smoothValue = currentValue;
        currentValue = startValue;
        
        matrix = Matrix4x4.identity;
        
        if(infinite){
            currentValue = maxValue;
            
            iInitValue = currentValue;
            
            smoothValue = currentValue;
            
            iMaxValue = iInitValue+maxValue;
            maxValue*=3;
        }
		
		if(onSetupComplete != null){
			onSetupComplete();
		}
        
        started = true;
    }
    
    float GetAvgValue(float[] arr){
        float val = 0;
        for(int i=0; i<arr.Length; i++){
            val+= arr[i];
        }
        
        return val/arr.Length;
    }
    
    void FillArrayWithValue(float[] arr, float val){
        for(int i=0; i<arr.Length; i++){
            arr[i] = val;
        }
    }
    
    // Update is called once per frame
    void Update () {
		AnimalsSounds.AS.MyUpdateFooter();
		touched = false;
		
		if(Mouse.State!=Mouse.States.normal){
			// Flips y so it grows downward. matrix is the identity set in Setup.
			pos = new Vector3(Input.mousePosition.x, Screen.height-Input.mousePosition.y, 0);
			tPos = matrix.inverse.MultiplyPoint3x4(pos);
			
			// Only a press that starts on mouseColl drives scrolling, and the flag stays set until
			// that press is released.
			if(Mouse.State == Mouse.States.startPress && Mouse.hasCollided(mouseColl)){
				mouseStartArea = true;
			}
			
			if(mouseStartArea){
				touched = true;
				if(Mouse.State == Mouse.States.startPress){
					if(horizontal){
						// Anchors the drag so smoothValue is unchanged on the first frame and then
						// moves opposite to the pointer.
						smoothStartPos = smoothValue + tPos.x*partFactor;
					}else{
						smoothStartPos = smoothValue + tPos.y*partFactor;
					}
					FillArrayWithValue(prevSmoothValue, smoothValue);
				}
				
				if(horizontal){
					smoothValue = smoothStartPos - tPos.x*partFactor;
				}else{
					smoothValue = smoothStartPos - tPos.y*partFactor;
				}
				//Dale limites para el efecto
				if(smoothValue<0 -0.12f){
					smoothValue = 0-0.12f;
				}else if(smoothValue>maxValue + 0.12f){
					smoothValue = maxValue+0.12f;
				}
				
				if(Mouse.State == Mouse.States.endPress){
					
					// A release less than 20 px from the press point counts as a tap, which
					// advances one index if clik or smoothClick is set.
					if(Mouse.distPosMag<20){
						
						if(clik || smoothClick){
							currentValue++;
						}
						
					}else{
						
						
                        // Projects one more step of recent motion: smoothValue plus (smoothValue
                        // minus the history mean). It rounds to a new index only when the
                        // projection is more than 0.2 from currentValue, and it seeds xVelocity
                        // with the same motion. For example, 2.3 with a mean of 2.0 projects 2.6,
                        // which rounds to 3 from currentValue 2.
                        if(currentValue-(smoothValue+(smoothValue - GetAvgValue(prevSmoothValue))) > smoothDragOffset || currentValue-(smoothValue+(smoothValue - GetAvgValue(prevSmoothValue))) < -smoothDragOffset){
							currentValue = (int)Mathf.Round(smoothValue + (smoothValue - GetAvgValue(prevSmoothValue)));
							xVelocity = (smoothValue - GetAvgValue(prevSmoothValue));
						}
					}
					mouseStartArea = false;
				}
				
				if(infinite){
					
					// Wraps by shifting the index, smoothValue and history by iInitValue together,
					// so the strip does not visibly jump. For example, with iInitValue 3, index 6
					// becomes 3.
					if(currentValue>=iMaxValue){
						
						currentValue = iInitValue;
                        smoothValue -= iInitValue;
                        
                        for(int i=0; i<prevSmoothValue.Length; i++){
                            prevSmoothValue[i] -= iInitValue;
                        }
                        
					}else if(currentValue< iInitValue){

						currentValue = iMaxValue-1;
                        smoothValue += iInitValue;
                        
                        for(int i=0; i<prevSmoothValue.Length; i++){
                            prevSmoothValue[i] += iInitValue;
                        }
					}
					
				}else if(currentValue > maxValue){
					currentValue = maxValue;
				}else if(currentValue < 0){
					currentValue = 0;
				}
                
                // Shifts the history along and stores the newest sample at index 0.
                for(int i=prevSmoothValue.Length-1; i>0; i--){
                    prevSmoothValue[i] = prevSmoothValue[i-1];
                }
                prevSmoothValue[0] = smoothValue;
				
			}
		}
		
		
		if(!touched){
            // Uses real time since the last frame, so easing ignores Time.timeScale. The smooth
            // time is 0.3 and maxSpeed caps the speed in units per second.
            smoothValue = Mathf.SmoothDamp(smoothValue, currentValue, ref xVelocity, 0.3f, maxSpeed, Time.realtimeSinceStartup - realtimeStamp);
		}
		
        realtimeStamp = Time.realtimeSinceStartup;
	
	}
    
    /// <summary>
    /// Snaps to currentValue and refills the history, so the next release sees no motion.
    /// </summary>
    public void resetSmoothValue(){
        smoothValue = currentValue;
        realtimeStamp = Time.realtimeSinceStartup;

        for(int i=0; i<prevSmoothValue.Length; i++){
            prevSmoothValue[i] = smoothValue;
        }
    }
	
	/// <summary>
	/// Changes currentValue without clamping or wrapping. Those happen only in an Update during a
	/// press that started on mouseColl.
	/// </summary>
	public void MyUpdateMas(){
		if(clik || smoothClick){
			currentValue++;
		}
	}
	
	public void MyUpdateMenos(){
		if(clik || smoothClick){
			currentValue--;
		}
	}
}
