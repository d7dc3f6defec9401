/*
 * These tests cover the sounds board: a grid of animal containers that each open one animal, and a
 * carousel moved by drags or arrow buttons. Each test enters the board from the menu and drives it
 * with taps, drags and raw pointer events. It then checks positions, footer and animal textures,
 * animation clips and printed sounds once the movement settles. The carousel index comes from
 * SwipeControl.CV, which Actual reads, and runs from 0 to 14.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The sounds board: the grid menu and the swipe carousel.
/// </summary>
public class SonidosTests : Prueba {

	/// <summary>
	/// Enters the board from the menu and waits half a second before any tap.
	/// </summary>
	static void AlSonidos () {
		AlMenu ();
		Tocar ("BtnSnidosGame");
		EngineHost.Wait (0.5f);
	}

	/// <summary>
	/// The carousel's current index, 0 for the elephant up to 14 for the cow.
	/// </summary>
	static int Actual {
		get { return SwipeControl.CV.currentValue; }
	}

	/// <summary>
	/// From right to left across half the 720-pixel screen: on to the next animal.
	/// </summary>
	static void Siguiente () {
		// The two-second wait lets the slide finish before positions are checked.
		Programa.Arrastrar (600, 640, 240, 640);
		EngineHost.Wait (2);
	}

	[Fact]
	public void CadaContenedorTraeSuAnimalYElMismoORegresarVuelvenAlMenu () {
		AlSonidos ();
		Assert.Contains ("sound: SoundGames", Impreso ());
		Tocar ("ContainerElefante");
		EngineHost.Wait (1.1f);
		// Opening a container moves the button grid down to y -12, raises the footer to -6.8 and
		// brings that animal to x 0, while the others stay at x 12.
		Assert.Equal ("(0, -12, 0)", Pos ("ContainerBtnAnimales"));
		Assert.Equal ("(0, -6.8, 0)", Pos ("FooterContainer"));
		Assert.Equal ("FooterBlue", Textura ("FooterCambia"));
		Assert.Equal ("(0, 0, -1)", Pos ("Elefante"));
		Assert.Equal ("(12, 0, -1)", Pos ("Vaca"));
		// Tapping the same container again closes it and puts the grid and footer back.
		Tocar ("ContainerElefante");
		EngineHost.Wait (1.1f);
		Assert.Equal ("(0, 0, 0)", Pos ("ContainerBtnAnimales"));
		Assert.Equal ("(0, -10, 0)", Pos ("FooterContainer"));
		Assert.Equal ("(12, 0, -1)", Pos ("Elefante"));
		Tocar ("ContainerVaquita");
		EngineHost.Wait (1.1f);
		Assert.Equal ("FooterPink", Textura ("FooterCambia"));
		Assert.Equal ("(0, 0, -1)", Pos ("Mariquita"));
		Tocar ("Regresar");
		EngineHost.Wait (1.1f);
		// After Regresar, ActiveAnimal reads 15 and the open animal returns to x 12.
		Assert.Equal (15, AnimalGameManager.AGM.ActiveAnimal);
		Assert.Equal ("(0, 0, 0)", Pos ("ContainerBtnAnimales"));
		Assert.Equal ("(12, 0, -1)", Pos ("Mariquita"));
	}

	[Fact]
	public void ElAnimalDeLaCuadriculaSuenaYCambiaSuDibujoMedioSegundo () {
		AlSonidos ();
		Tocar ("ContainerLeon");
		EngineHost.Wait (1.1f);
		Impreso ();
		Tocar ("Leon");
		Assert.Contains ("sound: Leon at", Impreso ());
		// A tap shows ILeon at once and switches back to AcLeon half a second later.
		Assert.Equal ("ILeon", Textura ("Leon"));
		EngineHost.Wait (0.5f);
		Assert.Equal ("AcLeon", Textura ("Leon"));
	}

	[Fact]
	public void ArrastrarPasaAlAnimalSiguienteYAlAnterior () {
		AlSonidos ();
		Assert.False (O ("FlechaBack").activeSelf);
		Siguiente ();
		Assert.Equal (1, Actual);
		Assert.Equal ("(0, 0, 0)", Pos ("GCaballo"));
		// One step moves the previous animal to x -21.43, the spacing between carousel slots.
		Assert.Equal ("(-21.43, 0, 0)", Pos ("GElefante"));
		Assert.True (O ("FlechaBack").activeSelf);
		Assert.True (O ("FlechaNext").activeSelf);
		// A drag that starts on the frame right after the last one let go.
		Programa.Arrastrar (600, 640, 240, 640);
		Siguiente ();
		Assert.Equal (3, Actual);
		// The footer texture follows the index: pink at 3, blue at 1.
		Assert.Equal ("FooterPink", Textura ("FooterSwipe"));
		// Two backward drags, each starting the frame after the last ends, step back twice, from 3
		// to 1.
		Programa.Arrastrar (240, 640, 600, 640);
		Programa.Arrastrar (240, 640, 600, 640);
		EngineHost.Wait (2);
		Assert.Equal (1, Actual);
		Assert.Equal ("FooterBlue", Textura ("FooterSwipe"));
	}

	[Fact]
	public void ArrastrarNoPasaDelPrimeroNiDelUltimo () {
		AlSonidos ();
		// Dragging backward at index 0 leaves the carousel where it is.
		Programa.Arrastrar (240, 640, 600, 640);
		EngineHost.Wait (2);
		Assert.Equal (0, Actual);
		Assert.Equal ("(0, 0, 0)", Pos ("GElefante"));
		// Fourteen arrow taps reach index 14, and a forward drag there leaves it at 14.
		for (int i = 0; i < 14; i++) {
			Tocar ("FlechaNext");
		}
		EngineHost.Wait (2);
		Siguiente ();
		Assert.Equal (14, Actual);
		Assert.Equal ("(0, 0, 0)", Pos ("GVaca"));
	}

	[Fact]
	public void LasFlechasVanAlSiguienteYAlAnteriorSinSalirDeCeroACatorce () {
		AlSonidos ();
		Assert.False (SePuedeTocar ("FlechaBack"));
		Tocar ("FlechaNext");
		EngineHost.Frame ();
		Assert.Equal (1, Actual);
		Tocar ("FlechaBack");
		EngineHost.Frame ();
		Assert.Equal (0, Actual);
		Assert.False (SePuedeTocar ("FlechaBack"));
		// A frame after each tap lets every tap count, so fourteen taps land on 14 and the next
		// arrow becomes untappable.
		for (int i = 0; i < 14; i++) {
			Tocar ("FlechaNext");
			EngineHost.Frame ();
		}
		Assert.Equal (14, Actual);
		Assert.False (SePuedeTocar ("FlechaNext"));
		Tocar ("FlechaBack");
		EngineHost.Frame ();
		Assert.Equal (13, Actual);
	}

	[Fact]
	public void SonarSuenaElAnimalMostradoYAnimaElBotonAlPresionarYSoltar () {
		AlSonidos ();
		Tocar ("FlechaNext");
		EngineHost.Wait (2);
		Impreso ();
		// Sonar stands at (0, -3.5) in the 2/3 view, 10 units high.
		EngineHost.PointerDown (360, 192);
		EngineHost.Frame ();
		// Pressing plays the animal now shown (the horse at index 1), swaps its texture and starts
		// ScaleBtn.
		Assert.Contains ("sound: Caballo at", Impreso ());
		Assert.Equal ("AcCaballo", Textura ("GCaballo"));
		Assert.Equal ("ScaleBtn", Clip ("Sonar"));
		// Releasing plays ScaleBtnReverse and leaves the index unchanged.
		EngineHost.PointerUp ();
		EngineHost.Frame ();
		Assert.Equal ("ScaleBtnReverse", Clip ("Sonar"));
		Assert.Equal (1, Actual);
		EngineHost.Wait (0.5f);
		Assert.Equal ("ICaballo", Textura ("GCaballo"));
	}

	[Fact]
	public void LaPausaEscondeLosAnimalesYRegresarLosDevuelve () {
		AlSonidos ();
		Tocar ("BtnPauseAnimal");
		Assert.True (O ("PauseContainer").activeSelf);
		// Pausing hides AnimalesOff, and BtnRegresar shows it again.
		Assert.False (O ("AnimalesOff").activeSelf);
		Tocar ("BtnRegresar");
		Assert.False (O ("PauseContainer").activeSelf);
		Assert.True (O ("AnimalesOff").activeSelf);
	}
}
