/*
 * Runs the memory game's card flips using state shared in MySingleton. A click finds the card
 * whose tag equals this object's name and counts a reveal. With estado 0, it either stores the
 * first card or compares a second card by id. A match marks both cards discovered and checks for a
 * win; a mismatch waits, then flips both back in taparCartas.
 */
using UnityEngine;
using System.Collections;
using System;

public class ClickCarta : MonoBehaviour {

	public GameObject mensaje;
	public Texture2D textura1;
	public Texture2D textura2;
	public Texture2D textura3;
	public Texture2D textura4;
	public Texture2D textura5;
	public GameObject fuego;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnMouseDown()
	{

		// Requires that the tapped object's name equals some card's tag in fichas.
		Carta c = buscarCarta (name);
		if (!c.descubierta) {
			MemoryController.MCG.Sound1Run ();
			//variable static para saber cuantas cartas se revelaron
			MySingleton.Instance.cartasReveladas ++;
	
			// A second card is accepted only with at least two reveals, estado 0 and a card that
			// differs from carta1. Setting estado to 1 makes later clicks skip both branches until
			// it is reset.
			if (MySingleton.Instance.cartasReveladas >= 2 && MySingleton.Instance.estado == 0 && MySingleton.Instance.carta1 != c) {
					MySingleton.Instance.estado = 1;
					MySingleton.Instance.carta2 = buscarCarta (name);
					iTween.RotateTo (gameObject, iTween.Hash (				
							"rotation", new Vector3 (90, 0, 0), 
							"islocal", true,										
							"delay", .5f, 							
							"easetype", iTween.EaseType.easeOutElastic, 
							"time", 5f
						));	

					//si las cartas son iguales
					if (MySingleton.Instance.carta1.getId () == MySingleton.Instance.carta2.getId ()) {
				
							// Coroutines are started by name, so the string must match the method
							// name.
							StartCoroutine ("SonidoGano");
							MySingleton.Instance.carta1.descubierta = true;
							MySingleton.Instance.carta2.descubierta = true;
							
							// A win requires every card in fichas to be discovered.
							if (verificarSiGano ()) {
								
									asignarMensaje ();
									fuego.SetActive (false);
									StartCoroutine ("MostrarGano");

						} else {
									
									// Only a match without a win resets the counters here. After a
									// win, estado stays 1.
									MySingleton.Instance.cartasReveladas = 0;
									MySingleton.Instance.estado = 0;
									
						}

				} else {
						//en caso no sean iguales
						StartCoroutine ("taparCartas");
				//corrutina tapar
				
			}
		}	else if (MySingleton.Instance.estado == 0 && MySingleton.Instance.cartasReveladas == 1) {
				//guardar la carta1
				MySingleton.Instance.carta1 = c;
				// The first card's object is kept so taparCartas can flip it back after a
				// mismatch.
				MySingleton.Instance.cartaInicial = gameObject;
				iTween.RotateTo (gameObject, iTween.Hash (
						"rotation", new Vector3 (90, 0, 0), 
						"islocal", true,										
						"delay", .5f, 							
						"easetype", iTween.EaseType.easeOutElastic, 
						"time", 5f
			));	
		}
	
		Debug.Log("vale "+MySingleton.Instance.estado+" CARTAS REVELADAS "+MySingleton.Instance.cartasReveladas);
	}
	
	}
	


	Carta buscarCarta (string nombre)
	{
		for (int i=0; i<MySingleton.Instance.fichas.Length; i++) {
				if (MySingleton.Instance.fichas [i].tag == nombre) {
						return MySingleton.Instance.fichas [i];
				}
		}
		return null;
	}

	/// <summary>
	/// After two seconds, resets the counters and rotates both this card and the first card back to
	/// (90, 180, 0).
	/// </summary>
	IEnumerator taparCartas ()
	{
		yield return new WaitForSeconds(2f);
		Debug.Log("llego a la corutina");
			MySingleton.Instance.estado = 0;
			MySingleton.Instance.cartasReveladas = 0;
		iTween.RotateTo (gameObject, iTween.Hash (
				"rotation", new Vector3 (90, 180, 0), 
				"islocal", true, 							
				"delay", .5f, 							
				"easetype", iTween.EaseType.easeOutElastic, 
				"time", 5f
				));
		
		iTween.RotateTo (MySingleton.Instance.cartaInicial, iTween.Hash (
			"rotation", new Vector3 (90, 180, 0), 
			"islocal", true, 							
			"delay", .5f, 							
			"easetype", iTween.EaseType.easeOutElastic, 
			"time", 5f
		));
	}

	/// <summary>
	/// Returns false at the first undiscovered card. An empty fichas array returns true.
	/// </summary>
	bool verificarSiGano ()
	{
		for (int i=0; i<MySingleton.Instance.fichas.Length; i++) {
				if (!MySingleton.Instance.fichas [i].descubierta) {
						return false;
				}
		}
		return true;
	}


	IEnumerator MostrarGano(){

			yield return new WaitForSeconds (1f);
			MySingleton.Instance.GameOver.SetActive (true);
	}

	IEnumerator SonidoGano(){
		yield return new WaitForSeconds (0.5f);
					MemoryController.MCG.Sound2Run();
	}

	void asignarMensaje(){
	
		// The int overload of Random.Range excludes 5, giving 0 to 4, and each value picks one of
		// the five textures.
		switch (UnityEngine.Random.Range(0, 5))
		{
		case 0:
			mensaje.renderer.material.mainTexture = textura1;
			break;
		case 1:
			mensaje.renderer.material.mainTexture = textura2;
			break;
		case 2:
			mensaje.renderer.material.mainTexture = textura3;
			break;
		case 3:
			mensaje.renderer.material.mainTexture = textura4;
			break;
		case 4:
			mensaje.renderer.material.mainTexture = textura5;
			break;
	
		}
	}
}
