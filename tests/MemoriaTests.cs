/*
 * These tests check the memory game's behaviour in time. Each test reaches the board through the
 * menu, taps cards by name, and advances the engine by frames or seconds. It then checks card
 * rotations, textures, printed sounds and the state of MySingleton. Parejas, built from the cards'
 * ids, tells the tests which names form each pair.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The memory game: deal, reveal, pairs, win, pause and restart.
/// </summary>
public class MemoriaTests : Prueba {

	/// <summary>
	/// Rotation text of a card that shows its face; all twelve reach it during the deal and matched
	/// cards keep it.
	/// </summary>
	const string Arriba = "(90, 0, 0)";
	/// <summary>
	/// Rotation text of a covered card, reached once the deal ends and after a failed pair.
	/// </summary>
	const string Abajo = "(90, 180, 0)";

	/// <summary>
	/// The twelve card objects are named FichaMemory1 to FichaMemory12.
	/// </summary>
	static string[] Cartas () {
		return Enumerable.Range (1, 12).Select (i => "FichaMemory" + i).ToArray ();
	}

	[Fact]
	public void SeRepartenSeisParejasQueSeMuestranUnaTrasOtraYSeTapan () {
		AlMenu ();
		Tocar ("BtnMemoGame");
		EngineHost.Frame ();
		// Grouping the twelve names by face texture must give six groups of two, so each face is
		// dealt exactly twice.
		var caras = Cartas ().GroupBy (c => Textura (c)).ToArray ();
		Assert.Equal (6, caras.Length);
		Assert.All (caras, g => Assert.Equal (2, g.Count ()));
		// At 0.7 seconds the first card has begun to turn while the twelfth is still down, so the
		// cards show in sequence.
		EngineHost.Wait (0.7f);
		Assert.NotEqual (Abajo, Rot ("FichaMemory1"));
		Assert.Equal (Abajo, Rot ("FichaMemory12"));
		EngineHost.Wait (1.5f);
		Assert.All (Cartas (), c => Assert.Equal (Arriba, Rot (c)));
		EngineHost.Wait (2.5f);
		Assert.All (Cartas (), c => Assert.Equal (Abajo, Rot (c)));
	}

	[Fact]
	public void UnaParejaQuedaArribaYDosDistintasSeTapan () {
		AlMemoria ();
		string[][] parejas = Parejas ();
		// Clears earlier output so the next check only sees what the first tap prints.
		Impreso ();
		Tocar (parejas [0] [0]);
		Assert.Contains ("sound: SoundFicha1", Impreso ());
		Tocar (parejas [0] [1]);
		// The second card's sound is printed between 0.4 and 0.6 seconds after the tap, not at
		// once.
		EngineHost.Wait (0.4f);
		Assert.DoesNotContain ("sound: SoundFicha2", Impreso ());
		EngineHost.Wait (0.2f);
		Assert.Contains ("sound: SoundFicha2", Impreso ());
		EngineHost.Wait (6);
		Assert.Equal (Arriba, Rot (parejas [0] [0]));
		Assert.Equal (Arriba, Rot (parejas [0] [1]));
		// Two faces that differ turn down after two seconds; a third card meanwhile does nothing.
		Tocar (parejas [1] [0]);
		Tocar (parejas [2] [0]);
		// Taps a third card while two are already open; it must stay down.
		Tocar (parejas [3] [0]);
		EngineHost.Wait (1);
		Assert.NotEqual (Abajo, Rot (parejas [2] [0]));
		Assert.Equal (Abajo, Rot (parejas [3] [0]));
		// Eight more seconds is long enough for the unmatched pair to turn face down.
		EngineHost.Wait (8);
		Assert.Equal (Abajo, Rot (parejas [1] [0]));
		Assert.Equal (Abajo, Rot (parejas [2] [0]));
		// The same card twice makes no pair with itself; its partner then does.
		Tocar (parejas [1] [0]);
		Tocar (parejas [1] [0]);
		Assert.Equal (0, MySingleton.Instance.estado);
		Tocar (parejas [1] [1]);
		// Tapping the partner marks both held cards as uncovered.
		Assert.True (MySingleton.Instance.carta1.descubierta);
		Assert.True (MySingleton.Instance.carta2.descubierta);
	}

	[Fact]
	public void LaUltimaParejaApagaElFuegoYMuestraElFinUnSegundoDespues () {
		AlMemoria ();
		string[][] parejas = Parejas ();
		GameObject fuego = O ("fuego");
		foreach (string[] pareja in parejas) {
			// The fire stays active until the last pair is matched.
			Assert.True (fuego.activeSelf);
			Tocar (pareja [0]);
			Tocar (pareja [1]);
		}
		Assert.False (fuego.activeSelf);
		// The closing message is one of five textures, Mensaje1 to Mensaje5.
		Assert.Matches ("^Mensaje[1-5]$", Textura ("MensajeTransform"));
		// The game-over panel appears between 0.9 and 1.1 seconds after the final pair.
		EngineHost.Wait (0.9f);
		Assert.False (O ("GameOverContainer").activeSelf);
		EngineHost.Wait (0.2f);
		Assert.True (O ("GameOverContainer").activeSelf);
	}

	[Fact]
	public void LaPausaSeAbreYSeCierra () {
		AlMemoria ();
		Assert.False (O ("PauseContainer").activeSelf);
		Tocar ("BtnPauseMemory");
		Assert.True (O ("PauseContainer").activeSelf);
		Tocar ("BtnRegresarMemory");
		Assert.False (O ("PauseContainer").activeSelf);
		// Once the pause panel closes, its return button can no longer be tapped.
		Assert.False (SePuedeTocar ("BtnRegresarMemory"));
	}

	[Fact]
	public void ReiniciarPasaPorElLadoAndroidYReparteDeNuevo () {
		AlMemoria ();
		GanarMemoria ();
		GameObject fuego = O ("fuego");
		// The old card array is copied so every card after the restart can be checked as a new
		// object.
		Carta[] antes = (Carta[])MySingleton.Instance.fichas.Clone ();
		Impreso ();
		Tocar ("ReiniciarMemory");
		// The fire is already active right after the tap, before any frame runs.
		Assert.True (fuego.activeSelf);
		EngineHost.Frame ();
		Assert.Contains ("scene: MemoryGameScene", Impreso ());
		Assert.All (MySingleton.Instance.fichas, c => Assert.DoesNotContain (c, antes));
		Assert.All (MySingleton.Instance.fichas, c => Assert.False (c.descubierta));
		Assert.False (O ("GameOverContainer").activeSelf);
		Assert.True (O ("fuego").activeSelf);
		// The scene reload replaces the fire with a different object.
		Assert.NotSame (fuego, O ("fuego"));
	}
}
