using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The example: it does the engine's part for the game's scripts. It registers each scene they
/// load, starts at Preloading and carries out the commands it reads until its input ends. Log
/// lines, sounds, opened addresses and scene loads print as they happen.
/// </summary>
public static class Programa {

	public static void Main () {
		Escenas.Registrar ();
		EngineHost.Start ("Preloading");
		for (string linea = Console.ReadLine (); linea != null; linea = Console.ReadLine ()) {
			string[] p = linea.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (p.Length > 0) {
				Console.WriteLine ("> " + string.Join (" ", p));
				Orden (p);
			}
		}
	}

	/// <summary>
	/// click NAME, drag X1 Y1 X2 Y2, wait SECONDS, show and show NAME; a command that can't be
	/// carried out says why.
	/// </summary>
	static void Orden (string[] p) {
		string por;
		float[] n = new float [p.Length - 1];
		for (int i = 1; i < p.Length; i++) {
			if (!float.TryParse (p [i], NumberStyles.Float, CultureInfo.InvariantCulture, out n [i - 1])) {
				n = null;
				break;
			}
		}
		if (p [0] == "click" && p.Length == 2) {
			if (!EngineHost.Tap (p [1], out por)) {
				Console.WriteLine ("can't click: " + por);
			}
		} else if (p [0] == "wait" && p.Length == 2 && n != null) {
			EngineHost.Wait (n [0]);
		} else if (p [0] == "drag" && p.Length == 5 && n != null) {
			Arrastrar (n [0], n [1], n [2], n [3]);
		} else if (p [0] == "show" && p.Length == 1) {
			Console.WriteLine ("scene " + Application.loadedLevelName + ", screen " + Screen.width + "x" + Screen.height);
			foreach (GameObject go in EngineHost.Objects) {
				Console.WriteLine ("  " + EngineHost.Describe (go));
			}
		} else if (p [0] == "show" && p.Length == 2) {
			GameObject go = EngineHost.Find (p [1]);
			Console.WriteLine (go == null ? "there is no " + p [1] + " in the scene" : EngineHost.Describe (go));
		} else {
			Console.WriteLine ("can't do that: the commands are click NAME, drag X1 Y1 X2 Y2, wait SECONDS, show and show NAME");
		}
	}

	/// <summary>
	/// Presses at a screen point, moves to the other over five frames and lets go.
	/// </summary>
	public static void Arrastrar (float x1, float y1, float x2, float y2) {
		EngineHost.PointerDown (x1, y1);
		EngineHost.Frame ();
		for (int i = 1; i <= 5; i++) {
			EngineHost.PointerMove (x1 + (x2 - x1) * i / 5, y1 + (y2 - y1) * i / 5);
			EngineHost.Frame ();
		}
		EngineHost.PointerUp ();
		EngineHost.Frame ();
	}
}
