using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as the example does, at Preloading, with a seeded Random and a fresh
/// MySingleton, which outlives scene loads by design; what prints is kept.
/// </summary>
public abstract class Prueba : IDisposable {
	readonly StringWriter salida = new StringWriter ();
	readonly TextWriter consola = Console.Out;

	protected Prueba () {
		Console.SetOut (salida);
		typeof (MySingleton).GetField ("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, null);
		EngineHost.DataPath = Path.Combine (Path.GetTempPath (), "pruebas-" + Guid.NewGuid ());
		UnityEngine.Random.seed = 7;
		Escenas.Registrar ();
		EngineHost.Start ("Preloading");
	}

	public void Dispose () {
		Console.SetOut (consola);
		if (Directory.Exists (EngineHost.DataPath)) {
			Directory.Delete (EngineHost.DataPath, true);
		}
	}

	protected static void AlMenu () {
		EngineHost.Wait (3);
	}

	protected static void AlMemoria () {
		AlMenu ();
		Tocar ("BtnMemoGame");
		EngineHost.Wait (5);
	}

	protected static GameObject O (string nombre) {
		return EngineHost.Find (nombre);
	}

	protected static void Tocar (string nombre) {
		string por;
		Assert.True (EngineHost.Tap (nombre, out por), por);
	}

	protected static bool SePuedeTocar (string nombre) {
		string por;
		return EngineHost.Tap (nombre, out por);
	}

	protected static string Pos (string nombre) {
		return O (nombre).transform.localPosition.ToString ();
	}

	protected static string Rot (string nombre) {
		return O (nombre).transform.localEulerAngles.ToString ();
	}

	protected static string Textura (string nombre) {
		Texture t = O (nombre).renderer.material.mainTexture;
		return t == null ? null : t.name;
	}

	/// <summary>
	/// The clip the object plays now, as the example's show prints it.
	/// </summary>
	protected static string Clip (string nombre) {
		Match m = Regex.Match (EngineHost.Describe (O (nombre)), "clip (\\w+)");
		return m.Success ? m.Groups [1].Value : null;
	}

	/// <summary>
	/// What printed since the last call.
	/// </summary>
	protected string Impreso () {
		string s = salida.ToString ();
		salida.GetStringBuilder ().Clear ();
		return s;
	}

	/// <summary>
	/// The memory board's six pairs, as the names of their cards.
	/// </summary>
	protected static string[][] Parejas () {
		return MySingleton.Instance.fichas.GroupBy (c => c.getId ()).Select (g => g.Select (c => c.tag).ToArray ()).ToArray ();
	}

	protected static void GanarMemoria () {
		foreach (string[] pareja in Parejas ()) {
			Tocar (pareja [0]);
			Tocar (pareja [1]);
		}
		EngineHost.Wait (1.1f);
	}
}
