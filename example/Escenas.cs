using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds each scene the scripts load, as its scene file would: the objects the scripts reference,
/// the scripts attached and their public fields filled. The art is absent: textures and clips are
/// blank placeholders named after their field. Every scene has a main camera with Aspect.
/// </summary>
public static class Escenas {

	/// <summary>
	/// The animal scene, as Preloading2 and ButtonBehavior.LoaderON load it.
	/// </summary>
	public const string EscenaAnimales = "SydaviaAnimalScene";

	static readonly string[] animales = { "Leon", "Perro", "Conejo", "Vaca", "Mono", "Gato" };
	static readonly string[] acciones = { "Mariposa Sleep HardRoar", "Ask Roll Catch", "Carrot Jump Rest", "Follow Eat Dance", "Cutness Clim Sit", "Lean Wool Mouse" };

	/// <summary>
	/// The grid's buttons, ContainerElefante to ContainerVaca, in AnimalsActive's order.
	/// </summary>
	static readonly string[] contenedores = { "Elefante", "Caballo", "Gato", "Conejo", "Chancho", "Hipopotamo", "Cocodrilo", "Leon", "Vaquita", "Mono", "Oveja", "Panda", "Perro", "Tigre", "Vaca" };

	/// <summary>
	/// The animals in AnimalsSounds' and AnimalGameManager's order, 0 to 14.
	/// </summary>
	static readonly string[] sonidos = { "Elefante", "Caballo", "Gato", "Conejo", "Cerdo", "Hipopotamo", "Lagarto", "Leon", "Mariquita", "Mico", "Oveja", "Panda", "Perro", "Tigre", "Vaca" };

	public static void Registrar () {
		EngineHost.RegisterScene ("Preloading", Preloading);
		EngineHost.RegisterScene ("MainMenu", MainMenu);
		EngineHost.RegisterScene ("MainMenuJuegos", MainMenuJuegos);
		EngineHost.RegisterScene ("Preloading1", Preloader<Preloading1>);
		EngineHost.RegisterScene ("Preloading2", Preloader<Preloading2>);
		EngineHost.RegisterScene ("PreloadingMainMenuBack", Preloader<PreloadingBackHome>);
		EngineHost.RegisterScene (EscenaAnimales, Animales);
		EngineHost.RegisterScene ("MemoryGameScene", Memoria);
		EngineHost.RegisterScene ("SonidosAnimalesScene", Sonidos);
	}

	/// <summary>
	/// The first scene: it loads the menu. Its music player, kept by DontDestroyOnLoad, is
	/// BgLoopSound.LOS before any later scene wakes.
	/// </summary>
	static void Preloading () {
		Camara ();
		new GameObject ("Preloading").AddComponent<Preloading> ();
		GameObject musica = new GameObject ("BgLoopSound");
		musica.AddComponent<AudioSource> ();
		Llenar (musica.AddComponent<BgLoopSound> ());
	}

	/// <summary>
	/// Preloading1, Preloading2 and PreloadingMainMenuBack: the script comes before the camera, so
	/// that Aspect reads the orientation it sets in Awake.
	/// </summary>
	static void Preloader<T> () where T : Component {
		new GameObject (typeof (T).Name).AddComponent<T> ();
		Camara ();
	}

	static void MainMenu () {
		Camara ();
		new GameObject ("Orientacion").AddComponent<Orientacion> ();
		Objeto ("Fondo").AddComponent<AspectInverse> ();
		Objeto ("LogoSydavia");
		Boton ("BtnJuegos");
		Boton ("BtnRa");
		BotonAudio ();
		// The games sub-menu waits below the screen: HomeController's SubMenuSonidos and SubmenuMemo
		// are the buttons BtnSnidosGame and BtnMemoGame.
		Objeto ("SubmenuTittle");
		Boton ("BtnSnidosGame").transform.position = new Vector3 (0, -10, -3);
		Boton ("BtnMemoGame").transform.position = new Vector3 (0, -10.6f, -3);
		Boton ("BtnBack").transform.position = new Vector3 (0, -8, -8);
		// The pop-up: HomeController's NextI, BackI, BtnSaltar and BtnOpenUrl are
		// NextInstrucctions, BackInstrucctions, BtnBgLoader and OpenURL.
		Objeto ("MaskBlackMenu");
		Objeto ("TextureInstrucciones", "PopUpRa");
		Boton ("NextInstrucctions", "PopUpRa");
		Boton ("BackInstrucctions", "PopUpRa");
		Boton ("BtnCamera", "PopUpRa");
		Boton ("OpenURL", "PopUpRa");
		// The skip button's loader turns and steps through its frames.
		ButtonBehavior saltar = Boton ("BtnBgLoader", "PopUpRa").GetComponent<ButtonBehavior> ();
		GameObject cargando = Objeto ("LoaderIn", "PopUpRa");
		cargando.AddComponent<RotationZ> ();
		cargando.AddComponent<AnimateTiledTexture> ();
		cargando.SetActive (false);
		saltar.LoaderIn = cargando.transform;
		saltar.MensjaeIN = Objeto ("MensjaeIN", "PopUpRa").transform;
		Llenar (new GameObject ("HomeController").AddComponent<HomeController> (),
			"SubMenuSonidos=BtnSnidosGame SubmenuMemo=BtnMemoGame NextI=NextInstrucctions BackI=BackInstrucctions BtnSaltar=BtnBgLoader BtnOpenUrl=OpenURL");
	}

	/// <summary>
	/// HomeControllerJuegos' SubMenuSonidos, SubmenuMemo and BtnBack are BtnSnidosGame, BtnMemoGame
	/// and BtnBackJuegos; the instructions' objects, which it never reads, are left empty.
	/// </summary>
	static void MainMenuJuegos () {
		Camara ();
		Boton ("BtnSnidosGame").transform.position = new Vector3 (0, -1, -3);
		Boton ("BtnMemoGame").transform.position = new Vector3 (0, -10.6f, -3);
		Boton ("BtnBackJuegos").transform.position = new Vector3 (0, -8, -8);
		Llenar (new GameObject ("HomeControllerJuegos").AddComponent<HomeControllerJuegos> (),
			"SubMenuSonidos=BtnSnidosGame SubmenuMemo=BtnMemoGame BtnBack=BtnBackJuegos TextureInstrucciones= NextI= BackI= BtnCamera= BtnSaltar=");
	}

	/// <summary>
	/// The six animals and their second copies start hidden; the idle clips last two seconds and
	/// the actions three.
	/// </summary>
	static void Animales () {
		Camara ();
		new GameObject ("Orientacion2").AddComponent<Orientacion2> ();
		for (int i = 0; i < animales.Length; i++) {
			foreach (string copia in new[] { animales [i], animales [i] + "2" }) {
				GameObject animal = Objeto (copia);
				Clips (animal, 2, "Idle1", "Idle2", "Idle3", "Idle4");
				Clips (animal, 3, acciones [i].Split (' '));
				animal.SetActive (false);
			}
		}
		// AnimalController's BtnAnimations is the tap target BtnAnimationPlay; its Loader is the
		// photo's loader, inside LoaderFoto.
		Boton ("BtnAnimationPlay");
		Objeto ("cartelTocame").renderer.enabled = false;
		Objeto ("cartel360").renderer.enabled = false;
		Objeto ("Loader", "LoaderFoto").renderer.enabled = false;
		Objeto ("LoaderFoto").SetActive (false);
		Llenar (new GameObject ("AnimalController").AddComponent<AnimalController> (), "BtnAnimations=BtnAnimationPlay");
		// The bar: Botonera holds BotoneraAnimales, which holds its tab and the six buttons,
		// AnimalSelectorRenderer's BtnLeon to BtnGato.
		Objeto ("BotoneraAnimales", "Botonera");
		Boton ("SolapaAnimales", "BotoneraAnimales");
		foreach (string nombre in new[] { "BtnLeo", "BtnToto", "BtnTina", "BtnLala", "BtnCoco", "BtnMimi" }) {
			GameObject boton = Objeto (nombre, "BotoneraAnimales");
			boton.AddComponent<Collider> ();
			boton.AddComponent<ButtonBehaviorAnimales> ();
		}
		Llenar (new GameObject ("AnimalSelectorRenderer").AddComponent<AnimalSelectorRenderer> (),
			"BtnLeon=BtnLeo BtnPerro=BtnToto BtnConejo=BtnTina BtnVaca=BtnLala BtnMono=BtnCoco BtnGato=BtnMimi");
		Llenar (new GameObject ("InterfaceController").AddComponent<InterfaceController> ());
		BotonAudio ();
		// The photo: the picture and the share panel start hidden, the panel's colliders off.
		Boton ("botoncamara");
		Boton ("BtnVolverHome");
		Objeto ("LogoPrincipal");
		foreach (string nombre in new[] { "BtnCancelar", "BtnFb", "BtnTw" }) {
			Boton (nombre).collider.enabled = false;
		}
		foreach (string nombre in new[] { "BtnCancelar", "BtnFb", "BtnTw", "TxtCompartir" }) {
			Objeto (nombre).renderer.enabled = false;
		}
		GameObject foto = Objeto ("plano_foto");
		foto.AddComponent<GUITexture> ();
		Llenar (foto.AddComponent<GUIPicture> (), "GUIElementPicture=plano_foto");
		foto.SetActive (false);
		// The two alerts start open.
		Boton ("AlertaOff", "alerta");
		Boton ("AlertaOffError", "PivotError");
		// Every button's script reaches the photo's objects: ButtonBehavior's BtnMenu, BtnMusica,
		// BtnCamara and PlanoGUIFoto are BtnVolverHome, -AudioController-, botoncamara and
		// plano_foto; the menu's loader is not in this scene.
		foreach (GameObject go in EngineHost.Objects) {
			ButtonBehavior boton = go.GetComponent<ButtonBehavior> ();
			if (boton != null) {
				Llenar (boton, "BtnMenu=BtnVolverHome BtnMusica=-AudioController- BtnCamara=botoncamara PlanoGUIFoto=plano_foto LoaderIn= MensjaeIN=");
			}
		}
		// The balloons wait hidden: the art's animation events would start them.
		GlobosController globos = Llenar (new GameObject ("GlobosController").AddComponent<GlobosController> ());
		globos.GloboTocame.gameObject.SetActive (false);
		globos.GloboToca.gameObject.SetActive (false);
		globos.GloboSelecciona.gameObject.SetActive (false);
	}

	/// <summary>
	/// The cards FichaMemory1 to FichaMemory12 start face down; they are MemoryController's Ficha
	/// and CFicha 1 to 12 and MemoryAnimation's Ficha1 to Ficha12. ClickCarta's message is
	/// MensajeTransform, with MemoryController's Mensaje1 to Mensaje5; BtnRestarMemory is
	/// ReiniciarMemory.
	/// </summary>
	static void Memoria () {
		Camara ();
		Objeto ("fuego");
		Objeto ("MensajeTransform", "GameOverContainer");
		Boton ("BtnIrMenu", "GameOverContainer");
		Boton ("BtnIrGame", "GameOverContainer");
		Boton ("ReiniciarMemory", "GameOverContainer");
		Boton ("BtnRegresarMemory", "PauseContainer");
		Boton ("BtnPauseMemory");
		string fichas = "BtnRestarMemory=ReiniciarMemory";
		for (int i = 1; i <= 12; i++) {
			GameObject carta = Objeto ("FichaMemory" + i);
			carta.transform.position = new Vector3 ((i - 1) % 3 * 2 - 2, 3 - (i - 1) / 3 * 2, 0);
			carta.transform.localEulerAngles = new Vector3 (90, 180, 0);
			carta.AddComponent<Collider> ();
			carta.AddComponent<ClickCarta> ();
			fichas += " Ficha" + i + "=FichaMemory" + i + " CFicha" + i + "=FichaMemory" + i;
		}
		GameObject controlador = new GameObject ("MemoryController");
		controlador.AddComponent<AudioSource> ();
		MemoryController mc = Llenar (controlador.AddComponent<MemoryController> (), fichas);
		Llenar (new GameObject ("MemoryAnimation").AddComponent<MemoryAnimation> (), fichas);
		for (int i = 1; i <= 12; i++) {
			ClickCarta cc = Objeto ("FichaMemory" + i).GetComponent<ClickCarta> ();
			cc.textura1 = mc.Mensaje1;
			cc.textura2 = mc.Mensaje2;
			cc.textura3 = mc.Mensaje3;
			cc.textura4 = mc.Mensaje4;
			cc.textura5 = mc.Mensaje5;
			Llenar (cc, "mensaje=MensajeTransform");
		}
	}

	/// <summary>
	/// Both boards. The grid: ContainerBtnAnimales with its fifteen buttons, FooterContainer with
	/// its footer and Regresar, and the fifteen animals, which are also SceneSonidosManager's
	/// pictures GVaca to GCaballo. The carousel: the pictures GElefante to GVaca on Swipe, inside
	/// AnimalesOff, with its own footer FooterSwipe (AnimalsSounds' FooterCambia); both managers
	/// share the pause panel. mouseColl, in front of the grid, takes the drags, and Sonar stands in
	/// front of it.
	/// </summary>
	static void Sonidos () {
		Camara ();
		new GameObject ("MouseUpdate").AddComponent<MouseUpdate> ();
		string dibujos = "Footer=";
		for (int i = 0; i < 15; i++) {
			GameObject boton = Objeto ("Container" + contenedores [i], "ContainerBtnAnimales");
			boton.transform.localPosition = new Vector3 (i % 3 * 2 - 2, 4 - i / 3 * 2, 0);
			boton.AddComponent<Collider> ();
			boton.AddComponent<AnimalsActive> ();
			GameObject animal = Objeto (sonidos [i]);
			animal.AddComponent<Collider> ();
			animal.AddComponent<AnimalsActive> ();
			Objeto ("G" + sonidos [i], "Swipe").transform.localScale = new Vector3 (6.7f, 10, 1);
			dibujos += " G" + sonidos [i] + "=" + sonidos [i] + " Animal" + (i + 1) + "=";
		}
		Objeto ("FooterCambia", "FooterContainer");
		GameObject regresar = Objeto ("Regresar", "FooterContainer");
		regresar.AddComponent<Collider> ();
		regresar.AddComponent<AnimalsActive> ();
		Boton ("BtnRegresar", "PauseContainer");
		Objeto ("Swipe", "AnimalesOff");
		// A drag of half the screen moves on by one: Swipe makes partWidth the screen's width over
		// |direction| / 2, and SwipeControl moves 0.1 / partWidth a pixel.
		SwipeControl control = Llenar (Objeto ("Swipe").AddComponent<SwipeControl> ());
		control.mouseColl.transform.position = new Vector3 (0, 0, -5);
		control.mouseColl.transform.localScale = new Vector3 (20, 20, 1);
		Objeto ("Swipe").AddComponent<Swipe> ().direction = new Vector3 (40, 0, 0);
		Boton ("FlechaNext");
		Boton ("FlechaBack");
		Boton ("BtnPauseAnimal");
		Boton ("BtnBackMenu");
		GameObject sonar = Objeto ("Sonar", "BotonSonar");
		Objeto ("BotonSonar").transform.position = new Vector3 (0, -3.5f, -8);
		Objeto ("BotonSonar").transform.localScale = new Vector3 (0.05f, 0.05f, 0.05f);
		sonar.AddComponent<Collider> ();
		Clips (sonar, 0.3f, "ScaleBtn", "ScaleBtnReverse");
		sonar.AddComponent<ButtonsAnimals> ();
		Llenar (new GameObject ("AnimalGameManager").AddComponent<AnimalGameManager> ());
		Llenar (new GameObject ("AnimalGameManager1").AddComponent<AnimalGameManager1> ());
		GameObject sonidosGrid = new GameObject ("SceneSonidosManager");
		sonidosGrid.AddComponent<AudioSource> ();
		Llenar (sonidosGrid.AddComponent<SceneSonidosManager> (), dibujos);
		GameObject sonidosCarrusel = new GameObject ("AnimalsSounds");
		sonidosCarrusel.AddComponent<AudioSource> ();
		Llenar (sonidosCarrusel.AddComponent<AnimalsSounds> (), "FooterCambia=FooterSwipe");
	}

	static void Camara () {
		GameObject camara = new GameObject ("Main Camera");
		camara.AddComponent<Camera> ();
		camara.AddComponent<Aspect> ();
		camara.transform.position = new Vector3 (0, 0, -10);
	}

	/// <summary>
	/// The mute button, with AudioController and its clips.
	/// </summary>
	static void BotonAudio () {
		GameObject boton = Boton ("-AudioController-");
		boton.AddComponent<AudioSource> ();
		Llenar (boton.AddComponent<AudioController> ());
	}

	/// <summary>
	/// The object of that name in the scene, made with a renderer where it is missing.
	/// </summary>
	static GameObject Objeto (string nombre, string padre = null) {
		GameObject go = EngineHost.Find (nombre);
		if (go == null) {
			go = new GameObject (nombre);
			go.AddComponent<Renderer> ();
		}
		if (padre != null) {
			go.transform.parent = Objeto (padre).transform;
		}
		return go;
	}

	/// <summary>
	/// A button: ButtonBehavior acts on the name of the object tapped.
	/// </summary>
	static GameObject Boton (string nombre, string padre = null) {
		GameObject boton = Objeto (nombre, padre);
		boton.AddComponent<Collider> ();
		boton.AddComponent<ButtonBehavior> ();
		return boton;
	}

	static void Clips (GameObject go, float largo, params string[] nombres) {
		Animation animacion = go.animation ?? go.AddComponent<Animation> ();
		foreach (string nombre in nombres) {
			animacion.AddClip (new AnimationClip { name = nombre, length = largo }, nombre);
		}
	}

	/// <summary>
	/// Fills each public field still empty with the object named like it, made where it is
	/// missing, or named as "Field=Object" says ("Field=" leaves it empty); textures and clips get
	/// blank placeholders named after the field.
	/// </summary>
	static T Llenar<T> (T script, string nombres = "") where T : Component {
		Dictionary<string, string> otros = new Dictionary<string, string> ();
		foreach (string par in nombres.Split (' ', StringSplitOptions.RemoveEmptyEntries)) {
			otros [par.Split ('=') [0]] = par.Split ('=') [1];
		}
		foreach (FieldInfo campo in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			string nombre;
			if (!otros.TryGetValue (campo.Name, out nombre)) {
				nombre = campo.Name;
			}
			Type tipo = campo.FieldType;
			if (campo.GetValue (script) != null || nombre == "") {
				continue;
			} else if (tipo == typeof (Texture2D)) {
				campo.SetValue (script, new Texture2D (1, 1) { name = campo.Name });
			} else if (tipo == typeof (AudioClip)) {
				campo.SetValue (script, new AudioClip { name = campo.Name });
			} else if (tipo == typeof (GameObject)) {
				campo.SetValue (script, Objeto (nombre));
			} else if (typeof (Component).IsAssignableFrom (tipo)) {
				GameObject go = Objeto (nombre);
				campo.SetValue (script, go.GetComponent (tipo) ?? go.AddComponent (tipo));
			}
		}
		return script;
	}
}
