/*
 * Sets up a twelve-card memory game when the scene wakes. It clears the turn state on
 * MySingleton.Instance, fills the sixteen-slot TextureAnimal table and builds the twelve Carta
 * objects in fichas. The first six cards take distinct random ids from 0 to 15, and each of the
 * last six copies the id of one of those six, so the board holds six pairs. Through MCG, other
 * code toggles the pause and game-over panels, plays the two card sounds or reloads the scene.
 */
using UnityEngine;

public class MemoryController : MonoBehaviour {	
	public static MemoryController MCG;
	public Texture2D Vaca;
	public Texture2D Tigre;
	public Texture2D Perro;
	public Texture2D Panda;
	public Texture2D Oveja;
	public Texture2D Mico;
	public Texture2D Mariquita;
	public Texture2D Leon;
	public Texture2D Lagarto;
	public Texture2D Jirafa;
	public Texture2D Hipopotamo;
	public Texture2D Gato;
	public Texture2D Elefante;
	public Texture2D Conejo;
	public Texture2D Cerdo;
	public Texture2D Caballo;
	public Transform Ficha1;
	public Transform Ficha2;
	public Transform Ficha3;
	public Transform Ficha4;
	public Transform Ficha5;
	public Transform Ficha6;
	public Transform Ficha7;
	public Transform Ficha8;
	public Transform Ficha9;
	public Transform Ficha10;
	public Transform Ficha11;
	public Transform Ficha12;
	public GameObject CFicha1;
	public GameObject CFicha2;
	public GameObject CFicha3;
	public GameObject CFicha4;
	public GameObject CFicha5;
	public GameObject CFicha6;
	public GameObject CFicha7;
	public GameObject CFicha8;
	public GameObject CFicha9;
	public GameObject CFicha10;
	public GameObject CFicha11;
	public GameObject CFicha12;
	public Transform PosFicha1;
	public Transform PosFicha2;
	public Transform PosFicha3;
	public Transform PosFicha4;
	public Transform PosFicha5;
	public Transform PosFicha6;
	public Transform PosFicha7;
	public Transform PosFicha8;
	public Transform PosFicha9;
	public Transform PosFicha10;
	public Transform PosFicha11;
	public Transform PosFicha12;
	public Transform PauseContainer;
	public Transform GameOverContainer;
	public Transform MensajeTransform;
	/// <summary>
	/// Read by MyUpdate: 0 hides the pause panel and 1 shows it, so set this before calling.
	/// </summary>
	public int PauseActive;
	public int GameOverActive;
	/// <summary>
	/// Index of the game-over message; MyUpdateGameOver overwrites it with a random value from 1 to
	/// 5.
	/// </summary>
	public int MensajeGameOver;
	public Texture2D Mensaje0;
	public Texture2D Mensaje1;
	public Texture2D Mensaje2;
	public Texture2D Mensaje3;
	public Texture2D Mensaje4;
	public Texture2D Mensaje5;
	public Transform BtnRestarMemory;
	public GameObject fuego;

	private Transform[] PosiArray = new Transform[12];
	private Transform[] PosiAnimalArray = new Transform[12];
	private Transform[] PosiAnimalArrayUsed = new Transform[12];
	public AudioClip SoundFicha1, SoundFicha2;
	
	
	/// <summary>
	/// Any PauseActive value other than 0 or 1 leaves the panel as it is.
	/// </summary>
	public void MyUpdate(){

		switch (PauseActive){

		case 0:
			Debug.Log("Pause0");
			PauseContainer.gameObject.SetActive(false);
			break;

		case 1:
			PauseContainer.gameObject.SetActive(true);
			break;
		}
		}

	/// <summary>
	/// PlayOneShot on this object's AudioSource, so repeated calls overlap instead of cutting each
	/// other off.
	/// </summary>
	public void Sound1Run(){
		audio.PlayOneShot(SoundFicha1);
		}

	public void Sound2Run(){
		audio.PlayOneShot(SoundFicha2);
		}










	/// <summary>
	/// Showing the panel picks a new message on each call; hiding it leaves MensajeGameOver
	/// unchanged.
	/// </summary>
	public void MyUpdateGameOver(){
		
		switch (GameOverActive){
			
		case 0:
			GameOverContainer.gameObject.SetActive(false);
			break;
			
		case 1:
			GameOverContainer.gameObject.SetActive(true);

				// The int Random.Range excludes its upper bound, so this yields 1 through 5.
				MensajeGameOver = Random.Range(1, 6);

				switch (MensajeGameOver){
				
				case 0:
					MensajeTransform.renderer.material.mainTexture = Mensaje0;
					break;
				
				case 1:
					MensajeTransform.renderer.material.mainTexture = Mensaje1;
					break;

				case 2:
					MensajeTransform.renderer.material.mainTexture = Mensaje2;
					break;

				case 3:
					MensajeTransform.renderer.material.mainTexture = Mensaje3;
					break;

				case 4:
					MensajeTransform.renderer.material.mainTexture = Mensaje4;
					break;

				case 5:
					MensajeTransform.renderer.material.mainTexture = Mensaje5;
					break;
				}

			break;	
		}
		}





	// Use this for initialization
	void Awake () {
		MCG =this;
		// Runs while PauseActive still holds its serialized value, so the pause panel starts
		// hidden only if that value is 0.
		MyUpdate();
		PauseActive = 0;
		GameOverActive = 0;
		MensajeGameOver = 0;
		// The game-over panel is shared through the singleton and hidden at scene start.
		MySingleton.Instance.GameOver = GameOverContainer.gameObject;
		MySingleton.Instance.GameOver.SetActive (false);
		//instancias
		MySingleton.Instance.cartasReveladas = 0;
		MySingleton.Instance.estado = 0;
		MySingleton.Instance.carta1 = null;
		MySingleton.Instance.carta2 = null;




		PosiAnimalArray [0] = PosFicha1;
		PosiAnimalArray [1] = PosFicha2;
		PosiAnimalArray [2] = PosFicha3;
		PosiAnimalArray [3] = PosFicha4;
		PosiAnimalArray [4] = PosFicha5;
		PosiAnimalArray [5] = PosFicha6;
		PosiAnimalArray [6] = PosFicha7;
		PosiAnimalArray [7] = PosFicha8;
		PosiAnimalArray [8] = PosFicha9;
		PosiAnimalArray [9] = PosFicha10;
		PosiAnimalArray [10] = PosFicha11;
		PosiAnimalArray [11] = PosFicha12;

		// Sixteen textures fill slots 0 to 15, the same range obtenerFicha draws card ids from.
		MySingleton.Instance.TextureAnimal [0] = Vaca;
		MySingleton.Instance.TextureAnimal [1] = Tigre;
		MySingleton.Instance.TextureAnimal [2] = Perro;
		MySingleton.Instance.TextureAnimal [3] = Panda;
		MySingleton.Instance.TextureAnimal [4] = Oveja;
		MySingleton.Instance.TextureAnimal [5] = Mico;
		MySingleton.Instance.TextureAnimal [6] = Mariquita;
		MySingleton.Instance.TextureAnimal [7] = Leon;
		MySingleton.Instance.TextureAnimal [8] = Lagarto;
		MySingleton.Instance.TextureAnimal [9] = Jirafa;
		MySingleton.Instance.TextureAnimal [10] = Hipopotamo;
		MySingleton.Instance.TextureAnimal [11] = Gato;
		MySingleton.Instance.TextureAnimal [12] = Elefante;
		MySingleton.Instance.TextureAnimal [13] = Conejo;
		MySingleton.Instance.TextureAnimal [14] = Cerdo;
		MySingleton.Instance.TextureAnimal [15] = Caballo;

		PosiArray [0] = Ficha1;
		PosiArray [1] = Ficha2;
		PosiArray [2] = Ficha3;
		PosiArray [3] = Ficha4;
		PosiArray [4] = Ficha5;
		PosiArray [5] = Ficha6;
		PosiArray [6] = Ficha7;
		PosiArray [7] = Ficha8;
		PosiArray [8] = Ficha9;
		PosiArray [9] = Ficha10;
		PosiArray [10] = Ficha11;
		PosiArray [11] = Ficha12;




		// The first six cards must be built before the last six, because cartaNoUsada draws from
		// fichas[0] to fichas[5].
		MySingleton.Instance.fichas [0] = new Carta (texturaNoUsada (), "FichaMemory1", CFicha1);
		MySingleton.Instance.fichas [1] = new Carta (texturaNoUsada (), "FichaMemory2", CFicha2);
		MySingleton.Instance.fichas [2] = new Carta (texturaNoUsada (), "FichaMemory3", CFicha3);
		MySingleton.Instance.fichas [3] = new Carta (texturaNoUsada (), "FichaMemory4", CFicha4);
		MySingleton.Instance.fichas [4] = new Carta (texturaNoUsada (), "FichaMemory5", CFicha5);
		MySingleton.Instance.fichas [5] = new Carta (texturaNoUsada (), "FichaMemory6", CFicha6);
		// Example: if card 3 got id 9 and is drawn here, card 7 also gets id 9 and card 3 is
		// marked used, so each of the six ids appears exactly twice.
		MySingleton.Instance.fichas [6] = new Carta (cartaNoUsada (), "FichaMemory7", CFicha7);
		MySingleton.Instance.fichas [7] = new Carta (cartaNoUsada (), "FichaMemory8", CFicha8);
		MySingleton.Instance.fichas [8] = new Carta (cartaNoUsada (), "FichaMemory9", CFicha9);
		MySingleton.Instance.fichas [9] = new Carta (cartaNoUsada (), "FichaMemory10", CFicha10);
		MySingleton.Instance.fichas [10] = new Carta (cartaNoUsada (), "FichaMemory11", CFicha11);
		MySingleton.Instance.fichas [11] = new Carta (cartaNoUsada (), "FichaMemory12", CFicha12);
		
		}
	
	/// <summary>
	/// Redraws random cards among the first six until one is not yet marked usada, then marks it
	/// and returns its id. The six calls in Awake use up all six, and a seventh call would never
	/// leave the loop.
	/// </summary>
	private int cartaNoUsada() {
		bool noUsada = false;
		Carta c = null;
		while (!noUsada) {
			c = obtenerCarta ();
						if (c.usada) {
								noUsada = false;

						} else {
								noUsada = true;
								c.usada = true;
						}
				}
		Debug.Log ("carta  " + c.getId ());
		return c.getId ();
		
	}
	
	/// <summary>
	/// Draws ids from 0 to 15 and rejects any id already held by a non-null card in fichas, so the
	/// first six cards get distinct ids; null slots are skipped.
	/// </summary>
	private int texturaNoUsada() {
		bool noUsada = false;
		int carta = 0;
		while (!noUsada) {
			carta = obtenerFicha ();
			noUsada = true;
			for (int i =0; i < MySingleton.Instance.fichas.Length; i++) {
				if (MySingleton.Instance.fichas [i]!=null) {
					if (carta == MySingleton.Instance.fichas [i].getId ()) {
						noUsada = false;
					}

				}

			}
	  
		}
		
		return carta;
		
	}
	private int obtenerFicha(){
		// The int Random.Range excludes the upper bound, so ids run from 0 to 15.
		return Random.Range(0, 16);
	}
	
	/// <summary>
	/// Only indices 0 to 5 are drawn, which limits pairing to the first six cards.
	/// </summary>
	private Carta obtenerCarta() {
					return MySingleton.Instance.fichas [Random.Range (0, 6)];
		}
	public void StartCorrutinaReload(){
		}

	/// <summary>
	/// Enables fuego and reloads MemoryGameScene, which runs Awake again and deals a new board.
	/// </summary>
	public void RestartGameMemory(){
		fuego.SetActive (true);
		Application.LoadLevel ("MemoryGameScene");
		}
	}
