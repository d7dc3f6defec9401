/*
 * Handles taps on many UI objects. OnMouseDown compares the tapped object's name with fixed
 * strings, then loads a scene, toggles a flag on a singleton controller, or runs the photo flow.
 * The photo flow hides the interface and captures a screenshot in takeScreenShot, then waits for
 * the file. mostrar then loads the file into a texture, shows the share buttons and stores the
 * image in MySingleton. Cancelling turns those buttons off again.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;

public class ButtonBehavior : MonoBehaviour
{
	public Texture2D Active;
	public Texture2D Inactive;

	public GameObject plano_foto;
	public GUITexture PlanoGUIFoto;
	public GameObject LogoPrincipal;

	public GameObject BtnMenu;
	public GameObject BtnMusica;
	public GameObject BtnCamara;
	public GameObject Botonera;
	public GameObject BtnFb;
	public GameObject BtnTw;
	public GameObject TxtCompartir;
	public GameObject BtnCancelar;

	private bool publicadoCorrectamente;
	private bool requestedReauth;

	public Texture2D texturaLogoActivo;
	public Texture2D texturaLogoInactivo;

	public GameObject alerta;
	public GameObject PivotError;
	public GameObject LoaderFoto;

	public Transform LoaderIn;
	public Transform MensjaeIN;

	/// <summary>
	/// The checks are separate ifs, not else-ifs, so every block whose name matches runs. Each
	/// block is effectively one button's action.
	/// </summary>
	void OnMouseDown ()
	{
				
				if (name == "OpenURL") {
						Application.OpenURL ("http://promo.example/app");
				}

				if (name == "BtnVolverHome") {
						Application.LoadLevel ("PreloadingMainMenuBack");
				}

				// Flips AudioActivo between 0 and 1, where any nonzero value counts as on, and
				// then lets AudioController reapply it.
				if (name == "-AudioController-") {
						if (MySingleton.Instance.AudioActivo == 0) {
								MySingleton.Instance.AudioActivo = 1;
								AudioController.ACG.ValidaAudioActivo ();
						} else if (MySingleton.Instance.AudioActivo != 0) {
								MySingleton.Instance.AudioActivo = 0;
								AudioController.ACG.ValidaAudioActivo ();
						}
				} 

				if (name == "ReiniciarMemory") {
			 
						// Uses Unity's Java bridge, so this path works only on Android. It takes a
						// static instance from the Java class and calls its method.
						using (var MyT = new AndroidJavaClass ("mobi.pritatec.pussymatch.NativeLibrary")) {
								var UnityActivity = MyT.CallStatic<AndroidJavaObject> ("instance");
								UnityActivity.Call ("VolverComenzar");
						}

				}
				// Any PauseActive other than 1 becomes 1, and 1 becomes 0. MyUpdate is called
				// after the flag changes.
				if (name == "BtnPauseMemory" || name == "BtnRegresarMemory") {
						Debug.Log ("Pause");
						if (MemoryController.MCG.PauseActive == 1) {
								MemoryController.MCG.PauseActive = 0;
						} else if (MemoryController.MCG.PauseActive != 1) {
								MemoryController.MCG.PauseActive = 1;
						}
						MemoryController.MCG.MyUpdate ();
				}

				if (name == "NextInstrucctions") {
						// The step is changed before NextInstrucciones runs; no bound on
						// InstruccionesState is checked here.
						HomeController.HC.InstruccionesState = HomeController.HC.InstruccionesState + 1;
						HomeController.HC.NextInstrucciones ();
				}
				if (name == "BackInstrucctions") {
						HomeController.HC.InstruccionesState = HomeController.HC.InstruccionesState - 1;
						HomeController.HC.NextInstrucciones ();
				}




				if (name == "BtnMemoGame") {
						Application.LoadLevel ("MemoryGameScene");
				}
				if (name == "BtnSnidosGame") {
						Application.LoadLevel ("SonidosAnimalesScene");
				}


				// Uses the non-short-circuit |, which gives the same result as || for these two
				// bool comparisons.
				if (name == "BtnIrMenu" | name == "BtnBackJuegos") {
						Application.LoadLevel ("MainMenu");
				}
				if (name == "BtnIrGame") {
						Application.LoadLevel ("MainMenuJuegos");
				}



				if (name == "BtnPauseAnimal" || name == "BtnRegresar") {
						if (AnimalGameManager1.AGM1.PauseActive == 1) {
								AnimalGameManager1.AGM1.PauseActive = 0;
						} else if (AnimalGameManager1.AGM1.PauseActive != 1) {
								AnimalGameManager1.AGM1.PauseActive = 1;
						}
						AnimalGameManager1.AGM1.MyUpdate ();
				}

				if (name == "BtnBackMenu") {
						Application.LoadLevel ("MainMenu");
				}

				if (name == "BtnBgLoader") {
						StartCoroutine (LoaderON ());
				}

				if (name == "BtnRa") {
						HomeController.HC.PopUpRaBtn ();
				}

				if (name == "BtnAnimationPlay") {
						AnimalController.AC.ChangeAnimation ();
				}

				if (name == "BtnJuegos") {
						HomeController.HC.SubMenuGames ();
				}
				if (name == "BtnBack") {
						HomeController.HC.InverseSubMenuGames ();
				}
		
				if (name == "SolapaAnimales") {
						// Toggles ActiveBotonera between 1 and 2, where any value other than 1
						// becomes 1, and redraws each time.
						if (InterfaceController.IC.ActiveBotonera == 1) {
								InterfaceController.IC.ActiveBotonera = 2;
								InterfaceController.IC.MyUpdate ();
						} else if (InterfaceController.IC.ActiveBotonera != 1) {
								InterfaceController.IC.ActiveBotonera = 1;
								InterfaceController.IC.MyUpdate ();
						}
			
				}
		
				if (name == "BtnCamera") {
						Application.LoadLevel ("Preloading1");
				}
		
				// The renderer check makes a hidden camera button ignore taps. setVisible(false)
				// hides the interface before capture, so it stays out of the screenshot.
				// Random.Range with ints excludes 999, so file names run from foto0 to foto998 and
				// can repeat.
				if (name == "botoncamara" && BtnCamara.renderer.enabled) {
						publicadoCorrectamente = false;
						Debug.Log ("en la camara");
						setVisible (false);
						LogoPrincipal.renderer.material.mainTexture = texturaLogoActivo;
						MySingleton.Instance.nombreArchivoFoto = "foto" + UnityEngine.Random.Range (0, 999) + ".png";
						StartCoroutine (takeScreenShot (MySingleton.Instance.nombreArchivoFoto));		
				}

				// Disables the share colliders and renderers, then restores the interface.
				// setVisible(true) turns the Facebook and Twitter renderers back on, which is why
				// they are switched off again after it.
				if (name == "BtnCancelar" && BtnCancelar.renderer.enabled) {
						BtnCancelar.gameObject.collider.active = false;
						BtnFb.renderer.gameObject.collider.active = false;
						BtnTw.renderer.gameObject.collider.active = false;
						TxtCompartir.renderer.enabled = false;
						BtnCancelar.renderer.enabled = false;
										
						publicadoCorrectamente = false;
				
						plano_foto.SetActive (false);
						setVisible (true);
										
						BtnFb.renderer.enabled = false;
						BtnTw.renderer.enabled = false;
										
						LogoPrincipal.renderer.material.mainTexture = texturaLogoInactivo;
		
				}
		
				if (name == "AlertaOff") {
						alerta.SetActive (false);
				}

				if (name == "FlechaBack") {
						// The back arrow lowers currentValue and the next arrow raises it.
						SwipeControl.CV.currentValue = SwipeControl.CV.currentValue - 1;
				}

				if (name == "FlechaNext") {
						SwipeControl.CV.currentValue = SwipeControl.CV.currentValue + 1;
				}

				if (name == "AlertaOffError") {
						PivotError.SetActive (false);
				}




		}

		/// <summary>
		/// Shows the loader, hides the message, waits one second, then loads the scene.
		/// </summary>
		public IEnumerator LoaderON ()
		{
				LoaderIn.gameObject.SetActive (true);
				MensjaeIN.gameObject.renderer.enabled = false;
				yield return new WaitForSeconds (1);
				Application.LoadLevel ("SydaviaAnimalScene");

		}

		public IEnumerator takeScreenShot (string filename)
		{
			
				// Waits for the end of the frame so the capture holds the finished frame.
				yield return new WaitForEndOfFrame ();
				Application.CaptureScreenshot (filename);

				string path = Application.persistentDataPath + "/" + filename;
				MySingleton.Instance.pathToImage = path;

				int frame = 0;
				// The file is polled each frame for up to 300 frames. After that the flow
				// continues whether or not the file exists.
				while (!File.Exists (path) && frame < 300) {
						yield return null;
				
						frame++;				
				}

				AnimalController.AC.LoaderActive ();
				LoaderFoto.SetActive (true);

				StartCoroutine (mostrar (path));
		}
	
		/// <summary>
		/// Waits two seconds, then reads the file and shows and enables the share controls. It
		/// loads the bytes into a texture for the photo plane and records the texture and bytes in
		/// MySingleton for sharing.
		/// </summary>
		public IEnumerator mostrar (string targetFile)
		{
				yield return new WaitForSeconds (2);
		
				byte[] bytes = File.ReadAllBytes (targetFile);
		
				Debug.Log ("la cantidad de bytes son " + bytes.Length);
		
				//texto descripción
				TxtCompartir.renderer.enabled = true;
				BtnCancelar.renderer.enabled = true;	
		
												
				BtnFb.renderer.enabled = true;
				BtnTw.renderer.enabled = true;
				BtnCancelar.gameObject.collider.active = true;
				BtnFb.renderer.gameObject.collider.active = true;
				BtnTw.renderer.gameObject.collider.active = true;
		
				// The screen-size dimensions are provisional: LoadImage resizes the texture to
				// match the image data.
				Texture2D texture = new Texture2D (Screen.width, Screen.height);
				Debug.Log ("TEXTURA " + Screen.width + "x" + Screen.height);
 			 			
				texture.LoadImage (bytes);
		
				plano_foto.GetComponent<GUITexture> ().texture = texture;
				
				plano_foto.SetActive (true);
		
				// The previous photo's texture is not shown any more, so it is released.
				Destroy (MySingleton.Instance.imagenCompartir);
				MySingleton.Instance.imagenCompartir = texture;
				MySingleton.Instance.imagenBytes = bytes;
			
				AnimalController.AC.LoaderIActive ();

		}

		/// <summary>
		/// Shows or hides the main buttons and the button bar together; the share buttons follow
		/// the same flag.
		/// </summary>
		public void setVisible (bool v)
		{
				BtnMenu.renderer.enabled = v;
				BtnMusica.renderer.enabled = v;		
				BtnCamara.renderer.enabled = v;
				Botonera.SetActive (v);
		
				BtnFb.renderer.enabled = v;
				BtnTw.renderer.enabled = v;
		}
}
