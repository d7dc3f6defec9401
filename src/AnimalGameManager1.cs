/*
 * Switches between the pause panel and the animal display, and keeps the two navigation arrows in
 * step with the swipe position. MyUpdate swaps PauseContainer and AnimalesOff from PauseActive
 * when other code calls it. Unity's per-frame Update reads SwipeControl.CV.currentValue, hides the
 * back arrow at 0 and hides the next arrow at 14.
 */
using UnityEngine;

// ANIMAL GAME MANAGER (SEGUNDA) CONTROL DE LAS FLECHAS (SELECCION DE ANIMALES) ACTIVACIÓN DE ANIMALES EN ESCENA Y AL PRESIONAR LOS DIVERSOS BTN 
public class AnimalGameManager1 : MonoBehaviour {

	public static AnimalGameManager1 AGM1;
	
	public Transform PauseContainer, AnimalesOff, FlechaNext, FlechaBack;
	
	public int PauseActive;
	
		
	 void Awake () 
	{
		// Static handle for other scripts. AnimalesOff is not touched here, so it keeps its scene
		// state until MyUpdate first runs.
		AGM1 = this;
		PauseActive=0;
		
		PauseContainer.gameObject.SetActive(false);	
	
	}
	
	/// <summary>
	/// Exactly one of the two objects ends up active. PauseActive 1 shows the pause panel and hides
	/// AnimalesOff, and 0 does the reverse; other values change nothing.
	/// </summary>
	public void MyUpdate () 
	{
		
		switch(PauseActive)
		{	case 0:
	            PauseContainer.gameObject.SetActive(false);
				AnimalesOff.gameObject.SetActive(true);
				break;
		   case 1:
	            PauseContainer.gameObject.SetActive(true);	
				AnimalesOff.gameObject.SetActive(false);
				break;
		 }
	}	
	
		 public void Update () 
		{
		
			// Values 1 to 13 show both arrows. Anything outside 0 to 14 leaves the arrows as they
			// were.
			switch(SwipeControl.CV.currentValue)
			{
				
				case 14:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(false);
					break;
				case 13:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;			
				case 12:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 11:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 10:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 9:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 8:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 7:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 6:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 5:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 2:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 3:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 4:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 1:
					FlechaBack.gameObject.SetActive(true);
					FlechaNext.gameObject.SetActive(true);
					break;
				case 0:
					FlechaBack.gameObject.SetActive(false);
					FlechaNext.gameObject.SetActive(true);
					break;
					
			}
		}
}
