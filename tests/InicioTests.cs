/*
 * Tests the start-up menu and the moves from it. The tests cover the logo's timed drop, the game
 * submenu sliding in and back, the five instruction pages, the skip loader, muting that carries
 * into the next scene, the buttons between scenes, and the screen helpers under each orientation.
 * Positions are read as strings after fixed waits, so they depend on each tween having finished by
 * then.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The home menu, its pop-up and the moves between scenes.
/// </summary>
public class InicioTests : Prueba {

	[Fact]
	public void ElInicioCargaElMenuConSuMusicaElLogoYLaPrimeraPagina () {
		EngineHost.Frame ();
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.Contains ("sound: InterfaceSound", Impreso ());
		// The logo starts at y 10, is at 0 after 1.2 s, and after 1.5 s more has risen to 3, with
		// both buttons in place.
		Assert.Equal ("(0, 10, 0)", Pos ("LogoSydavia"));
		EngineHost.Wait (1.2f);
		Assert.Equal ("(0, 0, 0)", Pos ("LogoSydavia"));
		EngineHost.Wait (1.5f);
		Assert.Equal ("(0, 3, 0)", Pos ("LogoSydavia"));
		Assert.Equal ("(0, -1, -3)", Pos ("BtnRa"));
		Assert.Equal ("(0, -3.6, -3)", Pos ("BtnJuegos"));
		Assert.Equal ("Inst1", Textura ("TextureInstrucciones"));
		Assert.False (O ("BackInstrucctions").activeSelf);
		Assert.False (O ("OpenURL").activeSelf);
		Assert.False (O ("MaskBlackMenu").activeSelf);
	}

	[Fact]
	public void BtnJuegosTraeElSubmenuYBtnBackLoDevuelve () {
		AlMenu ();
		Tocar ("BtnJuegos");
		EngineHost.Wait (1);
		// BtnJuegos sends the logo up to y 10 and BtnRa down to -10 while the submenu comes in;
		// BtnBack reverses each move within 1 s.
		Assert.Equal ("(0, 10, -3)", Pos ("LogoSydavia"));
		Assert.Equal ("(0, -10, -3)", Pos ("BtnRa"));
		Assert.Equal ("(0, 3.8, -3)", Pos ("SubmenuTittle"));
		Assert.Equal ("(0, -1, -3)", Pos ("BtnSnidosGame"));
		Assert.Equal ("(0, -3.6, -3)", Pos ("BtnMemoGame"));
		Assert.Equal ("(0, -5.5, -8)", Pos ("BtnBack"));
		Tocar ("BtnBack");
		EngineHost.Wait (1);
		Assert.Equal ("(0, -10, -3)", Pos ("BtnSnidosGame"));
		Assert.Equal ("(0, 10, -3)", Pos ("SubmenuTittle"));
		Assert.Equal ("(0, 3.8, -3)", Pos ("LogoSydavia"));
		Assert.Equal ("(0, -1, -3)", Pos ("BtnRa"));
		Assert.Equal ("(0, -3.6, -3)", Pos ("BtnJuegos"));
	}

	[Fact]
	public void ElPopUpPasaLasCincoPaginasYBtnCameraLlevaALosAnimales () {
		AlMenu ();
		Tocar ("BtnRa");
		Assert.True (O ("MaskBlackMenu").activeSelf);
		EngineHost.Wait (0.5f);
		Assert.Equal ("(0, 12.8, -3)", Pos ("PopUpRa"));
		// Indexed by page minus 1, so only page 3 shows OpenURL. Page 5 shows BtnCamera and hides
		// Next and BtnBgLoader.
		bool[] url = { false, false, true, false, false };
		for (int pagina = 2; pagina <= 5; pagina++) {
			Tocar ("NextInstrucctions");
			Assert.Equal ("Inst" + pagina, Textura ("TextureInstrucciones"));
			Assert.True (O ("BackInstrucctions").activeSelf);
			Assert.Equal (pagina < 5, O ("NextInstrucctions").activeSelf);
			Assert.Equal (pagina < 5, O ("BtnBgLoader").activeSelf);
			Assert.Equal (pagina == 5, O ("BtnCamera").activeSelf);
			Assert.Equal (url [pagina - 1], O ("OpenURL").activeSelf);
			if (pagina == 3) {
				Tocar ("OpenURL");
				Assert.Contains ("open URL: http://promo.example/app", Impreso ());
			}
		}
		// Going back to page 4 and forward again checks that page 5 still offers BtnCamera after a
		// back step.
		Tocar ("BackInstrucctions");
		Assert.Equal ("Inst4", Textura ("TextureInstrucciones"));
		Tocar ("NextInstrucctions");
		Impreso ();
		Tocar ("BtnCamera");
		EngineHost.Wait (0.2f);
		Assert.Equal (Escenas.EscenaAnimales, Application.loadedLevelName);
		// The animal scene is reached through Preloading1 and Preloading2, in that order, within
		// 0.2 s, and the screen turns landscape.
		Assert.Matches ("scene: Preloading1\\s+scene: Preloading2\\s+scene: " + Escenas.EscenaAnimales, Impreso ());
		Assert.True (Screen.width > Screen.height);
	}

	[Fact]
	public void BtnSaltarMuestraSuLoaderUnSegundoYCargaLosAnimales () {
		AlMenu ();
		Tocar ("BtnRa");
		Tocar ("BtnBgLoader");
		Assert.True (O ("LoaderIn").activeSelf);
		Assert.False (O ("MensjaeIN").renderer.enabled);
		// The loader holds the menu for about one second: the scene is still MainMenu at 0.9 s and
		// has changed by 1.1 s.
		EngineHost.Wait (0.9f);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		EngineHost.Wait (0.2f);
		Assert.Equal (Escenas.EscenaAnimales, Application.loadedLevelName);
	}

	[Fact]
	public void ElBotonDeAudioSilenciaYElAjusteSigueEnLaEscenaSiguiente () {
		AlMenu ();
		Tocar ("-AudioController-");
		// AudioActivo set to 1 goes with the Inactivo texture and volume 0, so 1 marks sound off.
		// The next scene plays its sound at volume 0 and shows the same texture.
		Assert.Equal (1, MySingleton.Instance.AudioActivo);
		Assert.Equal ("Inactivo", Textura ("-AudioController-"));
		Assert.Equal (0, AudioListener.volume);
		Tocar ("BtnRa");
		Tocar ("BtnBgLoader");
		EngineHost.Wait (1.1f);
		Assert.Contains ("sound: RASounds at volume 0", Impreso ());
		Assert.Equal ("Inactivo", Textura ("-AudioController-"));
		Tocar ("-AudioController-");
		Assert.Equal (0, MySingleton.Instance.AudioActivo);
		Assert.Equal ("Activo", Textura ("-AudioController-"));
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void LosBotonesLlevanDeUnaEscenaAOtra () {
		AlMenu ();
		Tocar ("BtnSnidosGame");
		EngineHost.Frame ();
		Assert.Equal ("SonidosAnimalesScene", Application.loadedLevelName);
		Tocar ("BtnBackMenu");
		EngineHost.Frame ();
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Tocar ("BtnMemoGame");
		// The 5 s wait comes before GanarMemoria each time. BtnIrGame opens MainMenuJuegos with
		// the submenu already in place, while BtnIrMenu goes straight to MainMenu.
		EngineHost.Wait (5);
		GanarMemoria ();
		Tocar ("BtnIrGame");
		EngineHost.Wait (1);
		Assert.Equal ("MainMenuJuegos", Application.loadedLevelName);
		Assert.Equal ("(0, 3.8, -3)", Pos ("SubmenuTittle"));
		Assert.Equal ("(0, -3.6, -3)", Pos ("BtnMemoGame"));
		Assert.Equal ("(0, -5.5, -8)", Pos ("BtnBackJuegos"));
		Tocar ("BtnBackJuegos");
		EngineHost.Frame ();
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Tocar ("BtnMemoGame");
		EngineHost.Wait (5);
		GanarMemoria ();
		Tocar ("BtnIrMenu");
		EngineHost.Frame ();
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void LasAyudasDePantallaSiguenLaOrientacion () {
		// A device held sideways: the menu wakes landscape, then Orientacion turns it.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		EngineHost.Frame ();
		// In landscape the camera's aspect is 4/3 and the background's x scale is 0.75. One frame
		// later the screen is portrait.
		Assert.Equal (4f / 3, O ("Main Camera").camera.aspect, 4);
		Assert.Equal (0.75f, O ("Fondo").transform.localScale.x, 4);
		EngineHost.Frame ();
		Assert.True (Screen.height > Screen.width);
		EngineHost.Start ("Preloading");
		AlMenu ();
		// After a restart from Preloading in portrait, the aspect is 2/3 and the background's x
		// scale is 1280/720/1.5, about 1.185.
		Assert.Equal (2f / 3, O ("Main Camera").camera.aspect, 4);
		Assert.Equal (1280f / 720 / 1.5f, O ("Fondo").transform.localScale.x, 4);
		Tocar ("BtnRa");
		Tocar ("BtnBgLoader");
		EngineHost.Wait (0.5f);
		// 0.5 s into the skip loader, the loader has turned 10 degrees about z. Its texture scale
		// is (0.1, 0.5) and its offset has moved off zero.
		Assert.Equal (10, O ("LoaderIn").transform.localEulerAngles.z, 0);
		Material material = O ("LoaderIn").renderer.sharedMaterial;
		Assert.Equal ("(0.1, 0.5)", material.GetTextureScale ("_MainTex").ToString ());
		Assert.NotEqual ("(0, 0)", material.GetTextureOffset ("_MainTex").ToString ());
	}
}
