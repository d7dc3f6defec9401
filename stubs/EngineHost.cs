// Stand-in for the Unity 4 engine, which is not rebuilt here: the part a host program drives.
// Scenes are registered by name and built by code; the frames run on their own clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine {

	public static class EngineHost {
		public const float FrameTime = 1f / 30;

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static bool loading;
		static readonly Dictionary<string, Action> escenas = new Dictionary<string, Action> ();
		static readonly Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo> ();
		static string pendiente;
		static bool presionado;
		static GameObject tocado;

		/// <summary>
		/// The folder Application.persistentDataPath names.
		/// </summary>
		public static string DataPath = Path.Combine (Path.GetTempPath (), "persistentDataPath");

		public static void RegisterScene (string name, Action build) {
			escenas [name] = build;
		}

		/// <summary>
		/// Clears everything, kept objects too, and loads the first scene on a portrait screen.
		/// </summary>
		public static void Start (string firstScene) {
			foreach (GameObject go in objects.ToArray ()) {
				go.Destroy ();
			}
			Time.frameCount = 0;
			Screen.width = 720;
			Screen.height = 1280;
			Screen.orientation = ScreenOrientation.Portrait;
			AudioListener.volume = 1;
			Input.Reset ();
			presionado = false;
			tocado = null;
			pendiente = null;
			Load (firstScene);
		}

		internal static void RequestLoad (string name) {
			if (escenas.ContainsKey (name)) {
				pendiente = name;
			} else {
				Debug.LogError ("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			}
		}

		static void Load (string name) {
			foreach (GameObject go in objects.ToArray ()) {
				if (!go.destroyed && !go.Root.keep) {
					go.Destroy ();
				}
			}
			Application.loadedLevelName = name;
			Console.WriteLine ("scene: " + name);
			loading = true;
			try {
				escenas [name] ();
			} finally {
				loading = false;
			}
			foreach (GameObject go in objects.ToArray ()) {
				if (go.activeInHierarchy) {
					Wake (go);
				}
			}
		}

		/// <summary>
		/// One frame: the pointer's press or release, Start where it is due, Update, the
		/// coroutines, those waiting for the frame's end, then a scene load if one was asked for.
		/// </summary>
		public static void Frame () {
			Time.frameCount++;
			if (Input.button != presionado) {
				presionado = Input.button;
				if (presionado) {
					RaycastHit hit;
					Camera cam = Camera.main;
					tocado = cam != null && Physics.Raycast (cam.ScreenPointToRay (Input.mousePosition), out hit, float.PositiveInfinity) ? hit.collider.gameObject : null;
					Send (tocado, "OnMouseDown");
				} else {
					Send (tocado, "OnMouseUp");
					tocado = null;
				}
			}
			foreach (MonoBehaviour mb in Behaviours ()) {
				if (Live (mb) && !mb.started) {
					mb.started = true;
					Send (mb, "Start");
				}
			}
			foreach (MonoBehaviour mb in Behaviours ()) {
				if (Live (mb) && mb.started) {
					Send (mb, "Update");
				}
			}
			foreach (MonoBehaviour mb in Behaviours ()) {
				mb.Resume (false);
			}
			foreach (MonoBehaviour mb in Behaviours ()) {
				mb.Resume (true);
			}
			Input.NextFrame ();
			if (pendiente != null) {
				string nombre = pendiente;
				pendiente = null;
				Load (nombre);
			}
		}

		public static void Wait (float seconds) {
			for (float t = 0; t < seconds - 0.0001f; t += FrameTime) {
				Frame ();
			}
		}

		/// <summary>
		/// Sends OnMouseDown and OnMouseUp to the object of that name, if it is active in the
		/// hierarchy and its collider is on.
		/// </summary>
		public static bool Tap (string name, out string why) {
			List<GameObject> mismos = objects.FindAll (g => g.name == name);
			GameObject go = mismos.Find (g => g.activeInHierarchy && g.collider != null && g.collider.enabled);
			if (go == null) {
				why = mismos.Count == 0 ? "there is no " + name + " in the scene"
					: !mismos.Exists (g => g.activeInHierarchy) ? name + " is not active"
					: name + " has no collider switched on";
				return false;
			}
			Send (go, "OnMouseDown");
			Send (go, "OnMouseUp");
			why = null;
			return true;
		}

		public static void PointerDown (float x, float y) {
			Input.Press (new Vector3 (x, y, 0), true, TouchPhase.Began);
		}

		public static void PointerMove (float x, float y) {
			Input.Press (new Vector3 (x, y, 0), true, TouchPhase.Moved);
		}

		public static void PointerUp () {
			Input.Press (Input.mousePosition, false, TouchPhase.Ended);
		}

		/// <summary>
		/// The object of that name, an active one where there are several.
		/// </summary>
		public static GameObject Find (string name) {
			return objects.Find (g => g.name == name && g.activeInHierarchy) ?? objects.Find (g => g.name == name);
		}

		public static GameObject[] Objects {
			get { return objects.ToArray (); }
		}

		/// <summary>
		/// One line: name, active, local position and rotation, renderer and texture, collider, the
		/// clip and the sound playing, the picture's size.
		/// </summary>
		public static string Describe (GameObject go) {
			Transform t = go.transform;
			StringBuilder s = new StringBuilder (go.name);
			s.Append (go.activeInHierarchy ? "  active" : "  inactive");
			s.Append ("  pos " + t.localPosition + "  rot " + t.localEulerAngles);
			Renderer r = go.renderer;
			if (r != null) {
				s.Append ("  renderer " + (r.enabled ? "on" : "off") + (r.material.mainTexture != null ? " " + r.material.mainTexture.name : ""));
			}
			if (go.collider != null) {
				s.Append ("  collider " + (go.collider.enabled ? "on" : "off"));
			}
			Animation a = go.animation;
			if (a != null && a.isPlaying) {
				s.Append ("  clip " + a.actual.name);
			}
			AudioSource au = go.audio;
			if (au != null && au.isPlaying) {
				s.Append ("  music " + au.clip.name);
			}
			GUITexture g = go.guiTexture;
			if (g != null && g.texture != null) {
				s.Append ("  picture " + g.texture.width + "x" + g.texture.height);
			}
			return s.ToString ();
		}

		/// <summary>
		/// What the app's native side does: sends a message to every script of the running scene.
		/// </summary>
		internal static void SendToScene (string message) {
			foreach (GameObject go in objects.ToArray ()) {
				if (go.activeInHierarchy) {
					Send (go, message);
				}
			}
		}

		internal static void Wake (GameObject go) {
			foreach (Component c in go.components.ToArray ()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && !mb.awoken) {
					mb.awoken = true;
					Send (mb, "Awake");
				}
			}
		}

		static List<MonoBehaviour> Behaviours () {
			List<MonoBehaviour> lista = new List<MonoBehaviour> ();
			foreach (GameObject go in objects.ToArray ()) {
				foreach (Component c in go.components) {
					if (c is MonoBehaviour) {
						lista.Add ((MonoBehaviour)c);
					}
				}
			}
			return lista;
		}

		static bool Live (MonoBehaviour mb) {
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		static void Send (GameObject go, string message) {
			if (go != null) {
				foreach (Component c in go.components.ToArray ()) {
					if (c is MonoBehaviour && !c.destroyed) {
						Send ((MonoBehaviour)c, message);
					}
				}
			}
		}

		static void Send (MonoBehaviour mb, string message) {
			MethodInfo m = Method (mb.GetType (), message);
			if (m != null && m.GetParameters ().Length == 0) {
				try {
					m.Invoke (mb, null);
				} catch (TargetInvocationException e) {
					Console.WriteLine ("exception: " + e.InnerException);
				}
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield; an exception in it is printed and ends it.
		/// </summary>
		internal static bool Step (IEnumerator pasos) {
			try {
				return pasos.MoveNext ();
			} catch (Exception e) {
				Console.WriteLine ("exception: " + e);
				return false;
			}
		}

		internal static MethodInfo Method (Type type, string name) {
			string clave = type.FullName + "." + name;
			MethodInfo m;
			if (!metodos.TryGetValue (clave, out m)) {
				for (Type t = type; m == null && t != null; t = t.BaseType) {
					m = t.GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				metodos [clave] = m;
			}
			return m;
		}
	}
}
