/*
 * Drives the main menu by sliding scene pieces with iTween and swapping a footer texture, based on
 * two integer states that other code sets on the shared static instance. Awake places everything
 * in the menu layout: the animal buttons sit at the origin, the footer is hidden below at y -10,
 * and all fifteen animals are parked to the right at x 12. ActiveBtnAnimales reads ActiveAnimal.
 * The value 15 tweens back to that layout, while each of 0 to 14 hides the buttons, raises and
 * recolours the footer and brings one animal to the centre. MyUpdate shows or hides the pause
 * panel from PauseActive. Neither method runs by itself, so callers must invoke them after
 * changing the fields.
 */
using UnityEngine;

	// AMIMAL GAME MANAGER (PRINCIPAL) CONTROLA EL MENU INICIAL
public class AnimalGameManager : MonoBehaviour {

	/// <summary>
	/// Static handle assigned in Awake so other scripts can reach this manager without a reference.
	/// If more than one instance exists, the last one to wake overwrites it.
	/// </summary>
	public static AnimalGameManager AGM;
	
	/// <summary>
	/// Scene objects assigned in the Inspector. Awake dereferences all of them except AnimalesOff
	/// and FooterCambia, so an unassigned one throws there. Each animal Transform moves between a
	/// parked spot at x 12 and the centre at (0,0,-1).
	/// </summary>
	public Transform PauseContainer,
					AnimalesOff,
					ContainerBtnAnimales,
					FooterContainer,
					FooterCambia,
					Vaca,
					Tigre,
					Perro,
					Panda,
					Oveja,
					Mico,
					Mariquita,
					Leon,
					Lagarto,
					Hipopotamo,
					Gato,
					Elefante,
					Conejo,
					Cerdo,
					Caballo;
	
	/// <summary>
	/// PauseActive is read as 0 for a hidden pause panel and 1 for a shown one. ActiveAnimal picks
	/// a layout in ActiveBtnAnimales: 15 for the menu and 0 to 14 for a single animal. Any other
	/// value makes the matching switch do nothing.
	/// </summary>
	public int PauseActive, ActiveAnimal;
	
	/// <summary>
	/// Textures put on FooterCambia's material when an animal is shown. Each numbered case picks
	/// blue or pink.
	/// </summary>
	public Texture2D FooterGreen, FooterBlue, FooterPink;
							
	 void Awake () 
	{
	AGM = this;
		// Starts in the menu state, so calling ActiveBtnAnimales before anything else sets this
		// field replays the menu layout rather than showing an animal.
		ActiveAnimal = 15;
		PauseActive=0;
		// Hidden at start, and it stays hidden until MyUpdate runs with PauseActive set to 1.
		PauseContainer.gameObject.SetActive(false);	
		// These are world positions, while every tween below targets local positions. The two
		// match only if the parents sit at the origin without rotation or scale.
		ContainerBtnAnimales.transform.position = new Vector3 (0,0,0);	
		// At y -10 the footer is out of view in the menu. Showing an animal raises it to y -6.8.
		FooterContainer.transform.position = new Vector3 (0,-10,0);	
		// x 12 is the parking spot to the right for every animal, and case 15 tweens them back to
		// the same spot. z -1 is kept both here and at the centre.
		Vaca.transform.position = new Vector3 (12,0,-1);
		Tigre.transform.position = new Vector3 (12,0,-1);
		Perro.transform.position = new Vector3 (12,0,-1);
		Panda.transform.position = new Vector3 (12,0,-1);
		Oveja.transform.position = new Vector3 (12,0,-1);
		Mico.transform.position = new Vector3 (12,0,-1);
		Mariquita.transform.position = new Vector3 (12,0,-1);
		Leon.transform.position = new Vector3 (12,0,-1);
		Lagarto.transform.position = new Vector3 (12,0,-1);
		Hipopotamo.transform.position = new Vector3 (12,0,-1);
		Gato.transform.position = new Vector3 (12,0,-1);
		Elefante.transform.position = new Vector3 (12,0,-1);
		Conejo.transform.position = new Vector3 (12,0,-1);
		Cerdo.transform.position = new Vector3 (12,0,-1);
		Caballo.transform.position = new Vector3 (12,0,-1);
	}	
	
	/// <summary>
	/// Must be called by other code after it changes PauseActive, because Unity does not call a
	/// method with this name. For example, setting PauseActive to 1 and calling this shows the
	/// panel. Values other than 0 and 1 leave the panel as it is.
	/// </summary>
	public void MyUpdate()
	{
		switch(PauseActive)
		{	case 0:
	            PauseContainer.gameObject.SetActive(false);
				break;
		   case 1:
	            PauseContainer.gameObject.SetActive(true);	
				break;
		 }
	}
	
	/// <summary>
	/// Plays the transition for the current ActiveAnimal, so the field must be set before the call.
	/// Every tween shares the same timing: a 0.5 s delay, then 0.5 s of elastic overshoot. Motion
	/// therefore begins half a second after the call and settles about one second after it. For 15,
	/// the first tween returns the buttons to the local origin.
	/// </summary>
	public void ActiveBtnAnimales()
	{	switch(ActiveAnimal)
		{	case 15:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				// The footer goes back to y -10, below view, matching the layout Awake sets.
				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-10,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				// From here each of the fifteen animals is sent back to the x 12 parking spot,
				// whichever one was on screen, so the menu state clears them all. The order of
				// these calls does not matter because they all start together after the same
				// delay.
				iTween.MoveTo(Vaca.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Tigre.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Perro.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Panda.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Oveja.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Mico.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Mariquita.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Leon.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Lagarto.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Hipopotamo.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Gato.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Elefante.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Conejo.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
					iTween.MoveTo(Caballo.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				iTween.MoveTo(Cerdo.gameObject , iTween.Hash(
			 	"position",new Vector3 (12,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				// Case 15 sets no texture, so the footer keeps the colour of the last animal shown
				// while it slides away.
				break;
				
			// Cases 0 to 14 share one pattern. The buttons slide down to y -12 out of view, the
			// footer rises to y -6.8, FooterCambia gets a colour, and one animal slides to
			// (0,0,-1). Only that animal moves, so any other animal stays wherever an earlier call
			// left it. The mapping is 0 Elefante, 1 Caballo, 2 Gato, 3 Conejo, 4 Cerdo, 5
			// Hipopotamo, 6 Lagarto, 7 Leon, 8 Mariquita, 9 Mico, 10 Oveja, 11 Panda, 12 Perro, 13
			// Tigre and 14 Vaca.
			case 0:
				
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				// Colocar Footer Azul ############################################
				FooterCambia.renderer.material.mainTexture = FooterBlue;
				

				// The colour swap just above happens at once and is not tweened. The footer and
				// this animal only start moving after the 0.5 s delay, so the new colour shows
				// before the footer arrives.
				iTween.MoveTo(Elefante.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				break;
			case 1:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				// Blue for value 1. The blue group is 0, 1, 6, 7, 9, 11, 12 and 13, and every
				// other value from 2 to 14 uses pink.
				FooterCambia.renderer.material.mainTexture = FooterBlue ;

				iTween.MoveTo(Caballo.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
				
			case 2:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				// Pink for value 2, Gato. Pink cases use the same tween targets as blue ones; only
				// the texture differs.
				FooterCambia.renderer.material.mainTexture = FooterPink ;

				iTween.MoveTo(Gato.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			
			case 3:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterPink ;

				iTween.MoveTo(Conejo.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 4:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterPink ;

				iTween.MoveTo(Cerdo.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 5:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterPink ;

				iTween.MoveTo(Hipopotamo.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1), 
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
				
			case 6:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Lagarto.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1) ,
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 7:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay",.5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Leon.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 8:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterPink ;

				iTween.MoveTo(Mariquita.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 9:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay",.5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Mico.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
				
			case 10:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterPink;

				iTween.MoveTo(Oveja.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 11:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay",.5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Panda.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 12:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Perro.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 13:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position", new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				FooterCambia.renderer.material.mainTexture = FooterBlue;

				iTween.MoveTo(Tigre.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
			case 14:
				iTween.MoveTo(ContainerBtnAnimales.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-12,0),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));

				iTween.MoveTo(FooterContainer.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,-6.8f,0),
			  	"islocal", true,
			  	"delay",.5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				
				FooterCambia.renderer.material.mainTexture = FooterPink;

				// Value 14, the highest animal case, shows Vaca on a pink footer. The value 15 is
				// the menu, and 16 or more matches no case, so nothing moves.
				iTween.MoveTo(Vaca.gameObject , iTween.Hash(
			 	"position",new Vector3 (0,0,-1),
			  	"islocal", true,
			  	"delay", .5f,
			  	"easetype",iTween.EaseType.easeOutElastic,
			  	"time",.5f));
				break;
		}
	}
}
