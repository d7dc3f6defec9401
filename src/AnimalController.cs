/*
 * Shows one animal at a time as a pair, a main Transform plus its "2" twin, and plays idle loops
 * and tap-triggered actions on both copies. SelectorAnimales reads SelectorAn, hides every other
 * pair and starts the chosen pair's idle coroutine. ChangeAnimation reads the same index and swaps
 * that idle for a one-off action coroutine. Each idle rolls one of four clips, waits out its
 * length and restarts itself by name. Each action rolls one of three clips, shows or hides its
 * props on both copies, then hands control back to the idle. The collider on BtnAnimations is off
 * while an action plays and on at every other point the code reaches.
 */
using UnityEngine;
using System.Collections;

public class AnimalController : MonoBehaviour {

	#region AnimalController
	/// <summary>
	/// Set in Awake to the instance that woke most recently, so other scripts can reach this
	/// controller without a scene lookup; it stays null until some instance's Awake has run.
	/// </summary>
	public static AnimalController AC;
	/// <summary>
	/// Index of the chosen pair: 0 shows none, and 1 to 6 pick Leon, Perro, Conejo, Vaca, Mono and
	/// Gato in that order. Only Awake writes it here, so callers set it before calling
	/// SelectorAnimales or ChangeAnimation. Any other value matches no case, and then only the sign
	/// handling at the top of each method runs.
	/// </summary>
	public int SelectorAn;

	/// <summary>
	/// The IdleRandom fields hold the last roll of both the idle loops (1 to 4) and the special
	/// actions (5 to 7), since both write to them.
	/// </summary>
	public int LionIdleRandom;
	public int DogIdleRandom;
	public int ConejoIdleRandom;
	public int VacaIdleRandom;
	public int MonoIdleRandom;
	public int GatoIdleRandom;

	public int LionAnimaRandom;
	public int DogAnimaRandom;
	public int ConejoAnimaRandom;
	public int VacaAnimaRandom;
	public int MonoAnimaRandom;
	public int GatoAnimaRandom;

	//animaciones Animals
	public Transform Leon;
	public Transform Perro;
	public Transform Conejo;
	public Transform Vaca;
	public Transform Mono;
	public Transform Gato;

	//AniamlesSecondary
	public Transform Leon2;
	/// <summary>
	/// Each "2" Transform mirrors the one without the suffix: every crossfade or toggle on a main
	/// object is repeated on its twin. Waits use only the main object's clip length, so both copies
	/// need clips with the same names, or the twin's clip may end early or be cut short.
	/// </summary>
	public Transform Perro2;
	public Transform Conejo2;
	public Transform Vaca2;
	public Transform Mono2;
	public Transform Gato2;

	//Objetos Principales
	public Transform Mariposa;
	/// <summary>
	/// Props shown during actions. Awake hides all eight of these and their eight twins. Each idle
	/// lap hides the props its own animal uses, so a prop stays visible only until the idle that
	/// follows the action that showed it.
	/// </summary>
	public Transform TreeMonkey;
	public Transform BallDog;
	public Transform BallCat;
	public Transform Rat;
	public Transform CowPast1;
	public Transform CowPast2;
	public Transform RabbitZan;

	//Objetos Secondary
	public Transform Mariposa2;
	public Transform TreeMonkey2;
	public Transform BallDog2;
	public Transform BallCat2;
	public Transform Rat2;
	public Transform CowPast12;
	public Transform CowPast22;
	public Transform RabbitZan2;

	/// <summary>
	/// Only its collider is used here. It is switched off while an action coroutine runs and
	/// switched on again by the action's end, by Awake and by every selection.
	/// </summary>
	public Transform BtnAnimations;
	public GameObject cartelTocame;
	/// <summary>
	/// Cleared by the first SelectorAnimales call, so cartel360 is shown on that call only and
	/// hidden on every later one.
	/// </summary>
	bool primeraVez = true;
	public GameObject cartel360;
	/// <summary>
	/// Its renderer is toggled by LoaderActive and LoaderIActive. Nothing else in this class
	/// touches it.
	/// </summary>
	public Transform Loader;
	#endregion

	#region SelectorAnimales
	/// <summary>
	/// Unity does not order Awake calls across objects, so another script that reads AC in its own
	/// Awake may still find it null. Reading it in Start or later avoids that.
	/// </summary>
	void Awake()
	{
		AC = this;
		SelectorAn = 0;

		Mariposa.gameObject.SetActive (false);
		TreeMonkey.gameObject.SetActive (false);
		BallDog.gameObject.SetActive (false);
		BallCat.gameObject.SetActive (false);
		Rat.gameObject.SetActive (false);
		CowPast1.gameObject.SetActive (false);
		CowPast2.gameObject.SetActive (false);
		RabbitZan.gameObject.SetActive (false);

		Mariposa2.gameObject.SetActive (false);
		TreeMonkey2.gameObject.SetActive (false);
		BallDog2.gameObject.SetActive (false);
		BallCat2.gameObject.SetActive (false);
		Rat2.gameObject.SetActive (false);
		CowPast12.gameObject.SetActive (false);
		CowPast22.gameObject.SetActive (false);
		RabbitZan2.gameObject.SetActive (false);

		// Turns the button on before any selection, so the first tap can reach it.
		BtnAnimations.gameObject.collider.enabled = true;

		// Calls through BgLoopSound's static LOS. If that is still null when this Awake runs, this
		// line throws and the rest of startup is skipped.
		BgLoopSound.LOS.RABgSound ();
    }

	/// <summary>
	/// Shows the pair picked by SelectorAn, hides all others and restarts that pair's idle. Calling
	/// it again with the same index restarts the idle loop from a fresh roll.
	/// </summary>
	public void SelectorAnimales()
	{
		cartelTocame.renderer.enabled = true;
		// On the first call both signs show. On later calls only cartelTocame shows, because
		// cartel360 is explicitly hidden.
		if (primeraVez) {
			Debug.Log ("toco animal");
			cartel360.renderer.enabled = true;
			primeraVez= false;
		} else {
			cartel360.renderer.enabled = false;
		}
		switch (SelectorAn) 
		{

		// Index 0 hides both copies of every animal and stops every coroutine, so no idle or
		// action keeps crossfading hidden objects.
		case 0:
			BtnAnimations.gameObject.collider.enabled = true;
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (false);

			// Ends the running idle loop and any action still waiting on its clip.
			StopAllCoroutines();

			break;

		case 1:
			// The collider is forced on in every case because StopAllCoroutines can end an action
			// before it turns the collider back on.
			BtnAnimations.gameObject.collider.enabled = true;
			// Stopping first matters because a coroutine started by name again while an older one
			// runs would run alongside it, giving two loops crossfading the same objects.
			StopAllCoroutines();
			Leon.gameObject.SetActive (true);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (true);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (false);

			// Started by name so that StopCoroutine with the same string can stop it later. It
			// runs at once up to its first wait, so the first idle clip starts in this same call.
			StartCoroutine ("LionIdle");

			break;
		
		case 2:
			BtnAnimations.gameObject.collider.enabled = true;
			StopAllCoroutines();
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (true);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (true);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (false);

			StartCoroutine ("DogIdle");

			break;
		
		case 3:
			BtnAnimations.gameObject.collider.enabled = true;
			StopAllCoroutines();
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (true);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (true);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (false);

			StartCoroutine ("ConejoIdle");

			break;
		
		case 4:
			BtnAnimations.gameObject.collider.enabled = true;
			StopAllCoroutines();
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (true);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (true);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (false);

			StartCoroutine ("VacaIdle");

			break;
		
		case 5:
			BtnAnimations.gameObject.collider.enabled = true;
			StopAllCoroutines();
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (true);
			Gato.gameObject.SetActive (false);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (true);
			Gato2.gameObject.SetActive (false);

			StartCoroutine ("MonoIdle");

			break;
		
		case 6:
			BtnAnimations.gameObject.collider.enabled = true;
			StopAllCoroutines();
			Leon.gameObject.SetActive (false);
			Perro.gameObject.SetActive (false);
			Conejo.gameObject.SetActive (false);
			Vaca.gameObject.SetActive (false);
			Mono.gameObject.SetActive (false);
			Gato.gameObject.SetActive (true);

			Leon2.gameObject.SetActive (false);
			Perro2.gameObject.SetActive (false);
			Conejo2.gameObject.SetActive (false);
			Vaca2.gameObject.SetActive (false);
			Mono2.gameObject.SetActive (false);
			Gato2.gameObject.SetActive (true);
			StartCoroutine ("GatoIdle");

			break;
		
		}
	}

	/// <summary>
	/// Turns the current pair's idle into one random action and hides both signs. For index 0 or
	/// any out-of-range value only the signs change.
	/// </summary>
	public void ChangeAnimation()
	{
		cartelTocame.renderer.enabled = false;
		cartel360.renderer.enabled = false;

		switch (SelectorAn) 
		{

		case 1:

			// Stopping the idle first keeps its next lap from crossfading over the action. The
			// action coroutine restarts the idle itself when its clip ends.
			StopCoroutine ("LionIdle");
			StartCoroutine ("LionAnimations");

			break;

		case 2:
			
			StopCoroutine ("DogIdle");
			StartCoroutine ("DogAnimations");

			break;

		case 3:
			
			StopCoroutine ("ConejoIdle");
			StartCoroutine ("ConejoAnimations");

			break;

		case 4:
			
			StopCoroutine ("VacaIdle");
			StartCoroutine ("VacaAnimations");

			break;

		case 5:
			
			StopCoroutine ("MonoIdle");
			StartCoroutine ("MonoAnimations");

			break;

		case 6:
			
			StopCoroutine ("GatoIdle");
			StartCoroutine ("GatoAnimations");

			break;
		}

	}
		
	#endregion

	#region Animations

	/// <summary>
	/// Action pattern shared by all six action coroutines: the collider goes off, the rolled clip
	/// crossfades on both copies with its props, the coroutine waits the main clip's length, then
	/// it restarts the idle and turns the collider back on. Only one of the three rolls per animal
	/// plays a sound.
	/// </summary>
	IEnumerator LionAnimations()
	{
		// Integer Random.Range excludes its upper bound, so this rolls 5, 6 or 7.
		LionIdleRandom = Random.Range (5, 8);

		switch (LionIdleRandom) 
		{
		case 5:
			// With the collider off, taps cannot reach BtnAnimations until this action ends.
			BtnAnimations.gameObject.collider.enabled = false;
			Mariposa.gameObject.SetActive(true);
			Leon.animation.CrossFade("Mariposa");

			Mariposa2.gameObject.SetActive(true);
			Leon2.animation.CrossFade("Mariposa");

			// WaitForSeconds uses scaled time, so changing Time.timeScale stretches or shrinks
			// this wait along with the clip.
			yield return new WaitForSeconds (Leon.animation ["Mariposa"].length);
			// The new idle runs up to its first wait immediately, so it has already hidden both
			// Mariposa copies and started an idle clip before the next lines run.
			StartCoroutine("LionIdle");
			Mariposa.gameObject.SetActive(false);

			Mariposa2.gameObject.SetActive(false);
			BtnAnimations.gameObject.collider.enabled = true;

			break;

		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			Leon.animation.CrossFade("Sleep");

			Leon2.animation.CrossFade("Sleep");

			yield return new WaitForSeconds (Leon.animation ["Sleep"].length);
			StartCoroutine("LionIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			Leon.animation.CrossFade("HardRoar");
			// The sound plays only for HardRoar; the other two lion rolls are silent.
			AudioController.ACG.PlayRALeon();

			Leon2.animation.CrossFade("HardRoar");

			yield return new WaitForSeconds (Leon.animation ["HardRoar"].length);
			StartCoroutine("LionIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}


	}

	/// <summary>
	/// Same pattern as LionAnimations. A roll of 7 shows both BallDog copies for Catch, and the
	/// following DogIdle lap hides them again. Only a roll of 5 plays a sound.
	/// </summary>
	IEnumerator DogAnimations()
	{
		DogIdleRandom = Random.Range (5, 8);
		
		switch (DogIdleRandom) 
		{
		case 5:
			BtnAnimations.gameObject.collider.enabled = false;
			// BallDog is hidden here in case an earlier Catch left it showing before the idle
			// could hide it.
			BallDog.gameObject.SetActive(false);
			Perro.animation.CrossFade("Ask");

			AudioController.ACG.PlayRAPerro();

			BallDog2.gameObject.SetActive(false);
			Perro2.animation.CrossFade("Ask");

			yield return new WaitForSeconds (Perro.animation ["Ask"].length);
			StartCoroutine("DogIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
			
		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			BallDog.gameObject.SetActive(false);
			Perro.animation.CrossFade("Roll");

			BallDog2.gameObject.SetActive(false);
			Perro2.animation.CrossFade("Roll");

			yield return new WaitForSeconds (Perro.animation ["Roll"].length);
			StartCoroutine("DogIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
			
		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			BallDog.gameObject.SetActive(true);
			Perro.animation.CrossFade("Catch");

			BallDog2.gameObject.SetActive(true);
			Perro2.animation.CrossFade("Catch");

			yield return new WaitForSeconds (Perro.animation ["Catch"].length);
			StartCoroutine("DogIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}
	}

	/// <summary>
	/// Same pattern as LionAnimations. A roll of 5 shows both RabbitZan copies for Carrot, and the
	/// next ConejoIdle lap hides them again. Only Jump, roll 6, plays a sound.
	/// </summary>
	IEnumerator ConejoAnimations()
	{
		ConejoIdleRandom = Random.Range (5, 8);
		switch (ConejoIdleRandom) 
		{

		case 5:
			BtnAnimations.gameObject.collider.enabled = false;
			RabbitZan.gameObject.SetActive(true);
			Conejo.animation.CrossFade("Carrot");

			RabbitZan2.gameObject.SetActive(true);
			Conejo2.animation.CrossFade("Carrot");

			yield return new WaitForSeconds (Conejo.animation ["Carrot"].length);
			StartCoroutine("ConejoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Jump");
			AudioController.ACG.PlayRAConejo();

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Jump");

			yield return new WaitForSeconds (Conejo.animation ["Jump"].length);
			StartCoroutine("ConejoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Rest");

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Rest");

			yield return new WaitForSeconds (Conejo.animation ["Rest"].length);
			StartCoroutine("ConejoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}
	}

	/// <summary>
	/// Same pattern as LionAnimations. A roll of 6 shows both CowPast objects on each copy for Eat
	/// and plays the only sound; Follow and Dance hide them.
	/// </summary>
	IEnumerator VacaAnimations()
	{
		VacaIdleRandom = Random.Range (5, 8);
		switch (VacaIdleRandom) 
		{

		case 5:
			BtnAnimations.gameObject.collider.enabled = false;
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Follow");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Follow");

			yield return new WaitForSeconds (Vaca.animation ["Follow"].length);
			StartCoroutine("VacaIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			// Eat is the only roll that uses the CowPast props, so it switches all four on.
			// VacaIdle switches them off again on its first lap.
			CowPast1.gameObject.SetActive(true);
			CowPast2.gameObject.SetActive(true);
			Vaca.animation.CrossFade("Eat");
			AudioController.ACG.PlayRAVaca();

			CowPast12.gameObject.SetActive(true);
			CowPast22.gameObject.SetActive(true);
			Vaca2.animation.CrossFade("Eat");

			yield return new WaitForSeconds (Vaca.animation ["Eat"].length);
			StartCoroutine("VacaIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Dance");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Dance");

			yield return new WaitForSeconds (Vaca.animation ["Dance"].length);
			StartCoroutine("VacaIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}
	}

	/// <summary>
	/// Same pattern as LionAnimations. A roll of 6 shows both TreeMonkey copies for Clim and plays
	/// the only sound; the other rolls keep them hidden.
	/// </summary>
	IEnumerator MonoAnimations()
	{
		MonoIdleRandom = Random.Range (5, 8);
		switch (MonoIdleRandom) 
		{

		case 5:
			BtnAnimations.gameObject.collider.enabled = false;
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Cutness");


			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Cutness");

			yield return new WaitForSeconds (Mono.animation ["Cutness"].length);
			StartCoroutine("MonoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			TreeMonkey.gameObject.SetActive(true);
			Mono.animation.CrossFade("Clim");
			AudioController.ACG.PlayRAMono();

			TreeMonkey2.gameObject.SetActive(true);
			Mono2.animation.CrossFade("Clim");

			yield return new WaitForSeconds (Mono.animation ["Clim"].length);
			StartCoroutine("MonoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Sit");

			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Sit");

			yield return new WaitForSeconds (Mono.animation ["Sit"].length);
			StartCoroutine("MonoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}
	}

	/// <summary>
	/// Same pattern as LionAnimations, with two props per copy. A roll of 6 shows BallCat for Wool,
	/// and 7 shows Rat for Mouse with the only sound. Each case sets both props, so the other one
	/// is always hidden.
	/// </summary>
	IEnumerator GatoAnimations()
	{
		GatoIdleRandom = Random.Range (5, 8);
		switch (GatoIdleRandom) 
		{

		case 5:
			BtnAnimations.gameObject.collider.enabled = false;
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Lean");


			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Lean");

			yield return new WaitForSeconds (Gato.animation ["Lean"].length);
			StartCoroutine("GatoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 6:
			BtnAnimations.gameObject.collider.enabled = false;
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(true);
			Gato.animation.CrossFade("Wool");


			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(true);
			Gato2.animation.CrossFade("Wool");

			yield return new WaitForSeconds (Gato.animation ["Wool"].length);
			StartCoroutine("GatoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;

		case 7:
			BtnAnimations.gameObject.collider.enabled = false;
			Rat.gameObject.SetActive(true);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Mouse");
			AudioController.ACG.PlayRAGato();

			Rat2.gameObject.SetActive(true);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Mouse");

			yield return new WaitForSeconds (Gato.animation ["Mouse"].length);
			StartCoroutine("GatoIdle");
			BtnAnimations.gameObject.collider.enabled = true;
			break;
		}
	}

	#endregion
	#region Idle´s

	/// <summary>
	/// Idle loop shared by all six idle coroutines. Random.Range(1, 5) gives 1 to 4. A roll of 3,
	/// for example, crossfades Idle3 on both copies, waits Idle3's length, then restarts, which
	/// rolls again. The same clip can therefore repeat on consecutive laps.
	/// </summary>
	IEnumerator DogIdle()
	{
		DogIdleRandom = Random.Range (1, 5);
		switch (DogIdleRandom) 
		{
			case 1:
				// Each lap hides BallDog, which covers the case where a Catch action handed over
				// to this loop.
				BallDog.gameObject.SetActive(false);
				Perro.animation.CrossFade("Idle1");

				BallDog2.gameObject.SetActive(false);
				Perro2.animation.CrossFade("Idle1");

				yield return new WaitForSeconds (Perro.animation ["Idle1"].length);
				// Stopping by name before starting again ensures that, when this lap ends, exactly
				// one DogIdle started by name is left, the one just created. ChangeAnimation and
				// SelectorAnimales rely on the name to stop it.
				StopCoroutine("DogIdle");
				StartCoroutine("DogIdle");
				break;

			case 2:
				BallDog.gameObject.SetActive(false);
				Perro.animation.CrossFade("Idle2");

				BallDog2.gameObject.SetActive(false);
				Perro2.animation.CrossFade("Idle2");

				yield return new WaitForSeconds (Perro.animation ["Idle2"].length);
				StopCoroutine("DogIdle");
				StartCoroutine("DogIdle");
				break;

			case 3:
				BallDog.gameObject.SetActive(false);
				Perro.animation.CrossFade("Idle3");

				BallDog2.gameObject.SetActive(false);
				Perro2.animation.CrossFade("Idle3");

				yield return new WaitForSeconds (Perro.animation ["Idle3"].length);
				StopCoroutine("DogIdle");
				StartCoroutine("DogIdle");
				break;

			case 4:
				BallDog.gameObject.SetActive(false);
				Perro.animation.CrossFade("Idle4");

				BallDog2.gameObject.SetActive(false);
				Perro2.animation.CrossFade("Idle4");

				yield return new WaitForSeconds (Perro.animation ["Idle4"].length);
				StopCoroutine("DogIdle");
				StartCoroutine("DogIdle");
				break;
	   }
    }

	/// <summary>
	/// Same looping idle as DogIdle. It hides the butterfly, which a reselection can leave on by
	/// stopping the lion's action before it switches it off.
	/// </summary>
	IEnumerator LionIdle()
	{
		Mariposa.gameObject.SetActive(false);
		Mariposa2.gameObject.SetActive(false);
		LionIdleRandom = Random.Range (1, 5);
		switch (LionIdleRandom) 
	    {
			case 1:
				Leon.animation.CrossFade("Idle1");

				Leon2.animation.CrossFade("Idle1");

				yield return new WaitForSeconds (Leon.animation ["Idle1"].length);
				StopCoroutine("LionIdle");
				StartCoroutine("LionIdle");
				break;
			case 2:
				Leon.animation.CrossFade("Idle2");

				Leon2.animation.CrossFade("Idle2");

				yield return new WaitForSeconds (Leon.animation ["Idle2"].length);
				StopCoroutine("LionIdle");
				StartCoroutine("LionIdle");
				break;

			case 3:
				Leon.animation.CrossFade("Idle3");

				Leon2.animation.CrossFade("Idle3");

				yield return new WaitForSeconds (Leon.animation ["Idle3"].length);
				StopCoroutine("LionIdle");
				StartCoroutine("LionIdle");
				break;

			case 4:

				Leon.animation.CrossFade("Idle4");
				Leon2.animation.CrossFade("Idle4");

				yield return new WaitForSeconds (Leon.animation ["Idle4"].length);
				StopCoroutine("LionIdle");
				StartCoroutine("LionIdle");
				break;
		}
    }

	/// <summary>
	/// Same loop as DogIdle. Each lap hides both RabbitZan copies shown by the Carrot action.
	/// </summary>
	IEnumerator ConejoIdle()
	{
		ConejoIdleRandom = Random.Range (1, 5);
		switch (ConejoIdleRandom) 
		{
		case 1:
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Idle1");

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Idle1");

			yield return new WaitForSeconds (Conejo.animation ["Idle1"].length);
			StopCoroutine("ConejoIdle");
			StartCoroutine("ConejoIdle");
			break;
			
		case 2:
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Idle2");

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Idle2");

			yield return new WaitForSeconds (Conejo.animation ["Idle2"].length);
			StopCoroutine("ConejoIdle");
			StartCoroutine("ConejoIdle");
			break;
			
		case 3:
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Idle3");

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Idle3");

			yield return new WaitForSeconds (Conejo.animation ["Idle3"].length);
			StopCoroutine("ConejoIdle");
			StartCoroutine("ConejoIdle");
			break;
			
		case 4:
			RabbitZan.gameObject.SetActive(false);
			Conejo.animation.CrossFade("Idle4");

			RabbitZan2.gameObject.SetActive(false);
			Conejo2.animation.CrossFade("Idle4");

			yield return new WaitForSeconds (Conejo.animation ["Idle4"].length);
			StopCoroutine("ConejoIdle");
			StartCoroutine("ConejoIdle");
			break;
		}
	}

	/// <summary>
	/// Same loop as DogIdle. Each lap hides all four CowPast objects shown by the Eat action.
	/// </summary>
	IEnumerator VacaIdle()
	{
		VacaIdleRandom = Random.Range (1, 5);
		switch (VacaIdleRandom) 
		{
		case 1:
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Idle1");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Idle1");

			yield return new WaitForSeconds (Vaca.animation ["Idle1"].length);
			StopCoroutine("VacaIdle");
			StartCoroutine("VacaIdle");
			break;
			
		case 2:
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Idle2");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Idle2");

			yield return new WaitForSeconds (Vaca.animation ["Idle2"].length);
			StopCoroutine("VacaIdle");
			StartCoroutine("VacaIdle");
			break;
			
		case 3:
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Idle3");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Idle3");

			yield return new WaitForSeconds (Vaca.animation ["Idle3"].length);
			StopCoroutine("VacaIdle");
			StartCoroutine("VacaIdle");
			break;

		case 4:
			CowPast1.gameObject.SetActive(false);
			CowPast2.gameObject.SetActive(false);
			Vaca.animation.CrossFade("Idle4");

			CowPast12.gameObject.SetActive(false);
			CowPast22.gameObject.SetActive(false);
			Vaca2.animation.CrossFade("Idle4");

			yield return new WaitForSeconds (Vaca.animation ["Idle4"].length);
			StopCoroutine("VacaIdle");
			StartCoroutine("VacaIdle");
			break;
		}
	}

	/// <summary>
	/// Same loop as DogIdle. Each lap hides both TreeMonkey copies shown by the Clim action.
	/// </summary>
	IEnumerator MonoIdle()
	{
		MonoIdleRandom = Random.Range (1, 5);
		switch (MonoIdleRandom) 
		{
		case 1:
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Idle1");

			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Idle1");

			yield return new WaitForSeconds (Mono.animation ["Idle1"].length);
			StopCoroutine("MonoIdle");
			StartCoroutine("MonoIdle");
			break;
			
		case 2:
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Idle2");

			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Idle2");

			yield return new WaitForSeconds (Mono.animation ["Idle2"].length);
			StopCoroutine("MonoIdle");
			StartCoroutine("MonoIdle");
			break;
			
		case 3:
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Idle3");

			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Idle3");

			yield return new WaitForSeconds (Mono.animation ["Idle3"].length);
			StopCoroutine("MonoIdle");
			StartCoroutine("MonoIdle");
			break;
			
		case 4:
			TreeMonkey.gameObject.SetActive(false);
			Mono.animation.CrossFade("Idle4");

			TreeMonkey2.gameObject.SetActive(false);
			Mono2.animation.CrossFade("Idle4");

			yield return new WaitForSeconds (Mono.animation ["Idle4"].length);
			StopCoroutine("MonoIdle");
			StartCoroutine("MonoIdle");
			break;
		}
	}

	/// <summary>
	/// Same loop as DogIdle. Each lap hides Rat and BallCat on both copies, since either may have
	/// been shown by the Mouse or Wool action.
	/// </summary>
	IEnumerator GatoIdle()
	{
		GatoIdleRandom = Random.Range (1, 5);
		switch (GatoIdleRandom) 
		{
		case 1:
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Idle1");

			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Idle1");

			yield return new WaitForSeconds (Gato.animation ["Idle1"].length);
			StopCoroutine("GatoIdle");
			StartCoroutine("GatoIdle");
			break;

		case 2:
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Idle2");

			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Idle2");

			yield return new WaitForSeconds (Gato.animation ["Idle2"].length);
			StopCoroutine("GatoIdle");
			StartCoroutine("GatoIdle");
			break;

		case 3:
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Idle3");

			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Idle3");

			yield return new WaitForSeconds (Gato.animation ["Idle3"].length);
			StopCoroutine("GatoIdle");
			StartCoroutine("GatoIdle");
			break;

		case 4:
			Rat.gameObject.SetActive(false);
			BallCat.gameObject.SetActive(false);
			Gato.animation.CrossFade("Idle4");

			Rat2.gameObject.SetActive(false);
			BallCat2.gameObject.SetActive(false);
			Gato2.animation.CrossFade("Idle4");

			yield return new WaitForSeconds (Gato.animation ["Idle4"].length);
			StopCoroutine("GatoIdle");
			StartCoroutine("GatoIdle");
			break;
		}
	}


	/// <summary>
	/// Shows the Loader's renderer. Only the renderer changes, so the object stays active; this
	/// class never calls it.
	/// </summary>
	public void LoaderActive()
	{
		Debug.Log ("ACTIVA");
		Loader.gameObject.renderer.enabled = true;
	}
	/// <summary>
	/// Hides the Loader's renderer again. The log line comes after the change, so it confirms the
	/// renderer has already been switched off.
	/// </summary>
	public void LoaderIActive()
	{
		Loader.gameObject.renderer.enabled = false;
		Debug.Log ("DES ACTIVA");
	}
	#endregion
}
