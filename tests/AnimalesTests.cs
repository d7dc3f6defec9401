/*
 * Tests the animal scene end to end. Each test reaches it from the menu through AlAnimales, taps
 * buttons by name and then checks which objects are active, their textures, positions and
 * animation clips, and the printed sound and scene lines. Entries at the same index in botones and
 * animales belong together: the button at i selects the animal at i, together with its copy named
 * with a trailing 2. Waits are set just past the scene's own delays, such as 1.1 s for the button
 * bar's move and 3.1 s for one action, so that each check runs after the change it looks for.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The animal scene: choosing, tapping, the bar, the photo and the alerts.
/// </summary>
public class AnimalesTests : Prueba {

	static readonly string[] botones = { "BtnLeo", "BtnToto", "BtnTina", "BtnLala", "BtnCoco", "BtnMimi" };
	static readonly string[] animales = { "Leon", "Perro", "Conejo", "Vaca", "Mono", "Gato" };

	/// <summary>
	/// Follows the user's path: BtnRa opens the pop-up, and four Next taps go from page 1 to page
	/// 5, where BtnCamera is shown (InicioTests checks that page). The last step waits 1.2 s before
	/// the caller's first check.
	/// </summary>
	static void AlAnimales () {
		AlMenu ();
		Tocar ("BtnRa");
		for (int i = 0; i < 4; i++) {
			Tocar ("NextInstrucctions");
		}
		Tocar ("BtnCamera");
		EngineHost.Wait (1.2f);
	}

	/// <summary>
	/// Taps the animal, which must play one of its actions at once.
	/// </summary>
	static string Actuar (string animal, string[] acciones) {
		Tocar ("BtnAnimationPlay");
		Assert.Contains (Clip (animal), acciones);
		return Clip (animal);
	}

	/// <summary>
	/// After BtnLeo, only index 0 of each set is active and only its button texture ends in Active.
	/// The idle loop is then sampled for 600 frames: both copies must always share one Idle1 to
	/// Idle4 clip, and more than one clip must turn up.
	/// </summary>
	[Fact]
	public void ElegirUnAnimalMuestraSusDosCopiasYSuIdleHastaQueSeDeselecciona () {
		AlAnimales ();
		Assert.Contains ("sound: RASounds", Impreso ());
		Tocar ("BtnLeo");
		for (int i = 0; i < 6; i++) {
			Assert.Equal (i == 0, O (animales [i]).activeSelf);
			Assert.Equal (i == 0, O (animales [i] + "2").activeSelf);
			Assert.EndsWith (i == 0 ? "Active" : "Inactive", Textura (botones [i]));
		}
		Assert.True (O ("cartelTocame").renderer.enabled);
		Assert.True (O ("cartel360").renderer.enabled);
		EngineHost.Wait (1.1f);
		// Selecting an animal raises the bar from y 1.75 (the height that
		// LaSolapaMueveLaBarraEntreSusDosAlturas starts from) to 3.2 within 1.1 s.
		Assert.Equal ("(-4.65, 3.2, -5.2)", Pos ("BotoneraAnimales"));
		System.Collections.Generic.HashSet<string> vistos = new System.Collections.Generic.HashSet<string> ();
		for (int i = 0; i < 600; i++) {
			EngineHost.Frame ();
			Assert.Matches ("^Idle[1-4]$", Clip ("Leon"));
			Assert.Equal (Clip ("Leon"), Clip ("Leon2"));
			vistos.Add (Clip ("Leon"));
		}
		Assert.True (vistos.Count > 1);
		// Tapping another animal moves the selection and hides cartel360. Tapping the selected
		// animal again deselects every animal, and 2.1 s later the dog has no clip.
		Tocar ("BtnToto");
		Assert.True (O ("Perro").activeSelf);
		Assert.False (O ("Leon").activeSelf);
		Assert.False (O ("cartel360").renderer.enabled);
		Assert.Equal ("LInactive", Textura ("BtnLeo"));
		Tocar ("BtnToto");
		Assert.DoesNotContain (animales, a => O (a).activeSelf || O (a + "2").activeSelf);
		Assert.Equal ("PInactive", Textura ("BtnToto"));
		EngineHost.Wait (2.1f);
		Assert.Null (Clip ("Perro"));
	}

	[Fact]
	public void TocarAlAnimalHaceUnaAccionEnteraYLuegoSigueElIdle () {
		AlAnimales ();
		Tocar ("BtnLeo");
		EngineHost.Wait (0.5f);
		string accion = Actuar ("Leon", new[] { "Mariposa", "Sleep", "HardRoar" });
		Assert.NotNull (accion);
		Assert.Equal (accion, Clip ("Leon2"));
		Assert.False (O ("cartelTocame").renderer.enabled);
		Assert.False (O ("cartel360").renderer.enabled);
		// SePuedeTocar is false right after the tap, before any wait.
		Assert.False (SePuedeTocar ("BtnAnimationPlay"));
		EngineHost.Wait (2.9f);
		Assert.Equal (accion, Clip ("Leon"));
		Assert.False (O ("BtnAnimationPlay").collider.enabled);
		EngineHost.Wait (0.2f);
		Assert.True (O ("BtnAnimationPlay").collider.enabled);
		Assert.Matches ("^Idle[1-4]$", Clip ("Leon"));
		Assert.False (O ("Mariposa").activeSelf);
	}

	[Theory]
	[InlineData ("BtnLeo", "Leon", "Mariposa Sleep HardRoar", "Mariposa=Mariposa", "HardRoar=RALeon")]
	[InlineData ("BtnToto", "Perro", "Ask Roll Catch", "Catch=BallDog", "Ask=RAPerro")]
	[InlineData ("BtnTina", "Conejo", "Carrot Jump Rest", "Carrot=RabbitZan", "Jump=RAConejo")]
	[InlineData ("BtnLala", "Vaca", "Follow Eat Dance", "Eat=CowPast1 Eat=CowPast2", "Eat=RAVaca")]
	[InlineData ("BtnCoco", "Mono", "Cutness Clim Sit", "Clim=TreeMonkey", "Clim=RAMono")]
	[InlineData ("BtnMimi", "Gato", "Lean Wool Mouse", "Wool=BallCat Mouse=Rat", "Mouse=RAGato")]
	public void CadaAnimalHaceSusTresAccionesConSuObjetoYSuSonido (string boton, string animal, string acciones, string objetos, string sonido) {
		AlAnimales ();
		Tocar (boton);
		System.Collections.Generic.HashSet<string> vistas = new System.Collections.Generic.HashSet<string> ();
		// The loop stops once three different actions have been seen, or after 30 taps; the last
		// assertion then requires all three.
		for (int i = 0; i < 30 && vistas.Count < 3; i++) {
			Impreso ();
			string accion = Actuar (animal, acciones.Split (' '));
			Assert.Equal (accion, Clip (animal + "2"));
			foreach (string par in objetos.Split (' ')) {
				string objeto = par.Split ('=') [1];
				Assert.Equal (accion == par.Split ('=') [0], O (objeto).activeSelf);
				Assert.Equal (accion == par.Split ('=') [0], O (objeto + "2").activeSelf);
			}
			Assert.Equal (accion == sonido.Split ('=') [0], Impreso ().Contains ("sound: " + sonido.Split ('=') [1]));
			vistas.Add (accion);
			// 3.1 s is just past the longest action time measured in
			// TocarAlAnimalHaceUnaAccionEnteraYLuegoSigueElIdle, so the next tap starts from idle.
			EngineHost.Wait (3.1f);
		}
		Assert.Equal (3, vistas.Count);
	}

	[Fact]
	public void LaSolapaMueveLaBarraEntreSusDosAlturas () {
		AlAnimales ();
		Assert.Equal ("(-4.65, 1.75, -5.2)", Pos ("BotoneraAnimales"));
		Tocar ("SolapaAnimales");
		EngineHost.Wait (1.1f);
		Assert.Equal ("(-4.65, 3.2, -5.2)", Pos ("BotoneraAnimales"));
		Tocar ("SolapaAnimales");
		EngineHost.Wait (1.1f);
		Assert.Equal ("(-4.65, 1.75, -5.2)", Pos ("BotoneraAnimales"));
	}

	[Fact]
	public void LaFotoSeTomaSeMuestraYSeCancela () {
		AlAnimales ();
		Tocar ("BtnLeo");
		// The first camera tap hides the camera, home and audio buttons and the button bar, and
		// switches the logo to its active texture. It also sets a file name of the form foto plus
		// digits plus .png, and after one frame that file exists under EngineHost.DataPath.
		Tocar ("botoncamara");
		Assert.False (O ("botoncamara").renderer.enabled);
		Assert.False (O ("BtnVolverHome").renderer.enabled);
		Assert.False (O ("-AudioController-").renderer.enabled);
		Assert.False (O ("Botonera").activeSelf);
		Assert.Equal ("texturaLogoActivo", Textura ("LogoPrincipal"));
		Assert.Matches ("^foto[0-9]+\\.png$", MySingleton.Instance.nombreArchivoFoto);
		string archivo = Path.Combine (EngineHost.DataPath, MySingleton.Instance.nombreArchivoFoto);
		EngineHost.Frame ();
		Assert.True (File.Exists (archivo));
		Assert.True (O ("LoaderFoto").activeSelf);
		Assert.True (O ("Loader").renderer.enabled);
		Assert.False (O ("plano_foto").activeSelf);
		Impreso ();
		// A second tap while the loader shows must not print the en la camara line.
		Tocar ("botoncamara");
		Assert.DoesNotContain ("en la camara", Impreso ());
		EngineHost.Wait (2);
		// After 2 s the photo is a 1280x720 texture. The singleton holds the same object as
		// imagenCompartir, and imagenBytes equals the bytes of the saved file.
		Texture foto = O ("plano_foto").guiTexture.texture;
		Assert.True (O ("plano_foto").activeSelf);
		Assert.Equal (1280, foto.width);
		Assert.Equal (720, foto.height);
		Assert.Same (foto, MySingleton.Instance.imagenCompartir);
		Assert.Equal (File.ReadAllBytes (archivo), MySingleton.Instance.imagenBytes);
		Assert.False (O ("Loader").renderer.enabled);
		foreach (string nombre in new[] { "BtnFb", "BtnTw", "BtnCancelar" }) {
			Assert.True (O (nombre).renderer.enabled);
			Assert.True (O (nombre).collider.enabled);
		}
		Assert.True (O ("TxtCompartir").renderer.enabled);
		// Cancel hides the photo and the share controls (renderers and colliders) and restores
		// every control the first tap hid.
		Tocar ("BtnCancelar");
		Assert.False (O ("plano_foto").activeSelf);
		foreach (string nombre in new[] { "BtnFb", "BtnTw", "BtnCancelar" }) {
			Assert.False (O (nombre).renderer.enabled);
			Assert.False (O (nombre).collider.enabled);
		}
		Assert.False (O ("TxtCompartir").renderer.enabled);
		Assert.True (O ("botoncamara").renderer.enabled);
		Assert.True (O ("BtnVolverHome").renderer.enabled);
		Assert.True (O ("Botonera").activeSelf);
		Assert.Equal ("texturaLogoInactivo", Textura ("LogoPrincipal"));
	}

	[Fact]
	public void LasAlertasSeCierranYBtnVolverHomeVuelveAlMenu () {
		AlAnimales ();
		Tocar ("AlertaOff");
		Assert.False (O ("alerta").activeSelf);
		Tocar ("AlertaOffError");
		Assert.False (O ("PivotError").activeSelf);
		Impreso ();
		// Going home prints two scene lines in order, PreloadingMainMenuBack and then MainMenu,
		// and leaves the screen in portrait.
		Tocar ("BtnVolverHome");
		EngineHost.Wait (0.2f);
		Assert.Matches ("scene: PreloadingMainMenuBack\\s+scene: MainMenu", Impreso ());
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.True (Screen.height > Screen.width);
	}
}
