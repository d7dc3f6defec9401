// Stand-in for the Unity 4 engine, which is not rebuilt here: time, chance, the screen, the
// camera, input, physics, the application and the log.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine {

	public sealed class HideInInspector : Attribute {
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) {
		}
	}

	/// <summary>
	/// The host's own frame clock, so that runs repeat.
	/// </summary>
	public static class Time {
		public static int frameCount { get; internal set; }
		public static float deltaTime { get { return EngineHost.FrameTime; } }
		public static float time { get { return frameCount * EngineHost.FrameTime; } }
		public static float realtimeSinceStartup { get { return time; } }
	}

	public static class Random {
		static int semilla;
		static System.Random azar = new System.Random (0);

		public static int seed {
			get { return semilla; }
			set { semilla = value; azar = new System.Random (value); }
		}

		/// <summary>
		/// From min up to max, max left out.
		/// </summary>
		public static int Range (int min, int max) {
			return max <= min ? min : azar.Next (min, max);
		}
	}

	public static class Mathf {
		public static float Round (float f) {
			return (float)Math.Round (f);
		}

		/// <summary>
		/// A critically damped spring towards target, solved exactly over deltaTime; the distance
		/// it starts from is capped at maxSpeed * smoothTime.
		/// </summary>
		public static float SmoothDamp (float current, float target, ref float currentVelocity, float smoothTime, float maxSpeed, float deltaTime) {
			float omega = 2f / Math.Max (0.0001f, smoothTime);
			float tope = maxSpeed * smoothTime;
			float distancia = Math.Clamp (current - target, -tope, tope);
			float impulso = currentVelocity + omega * distancia;
			float caida = (float)Math.Exp (-omega * deltaTime);
			currentVelocity = (currentVelocity - omega * impulso * deltaTime) * caida;
			return target + (distancia + impulso * deltaTime) * caida;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine ("log: " + message);
		}

		public static void LogError (object message) {
			Console.WriteLine ("error: " + message);
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }
		public static string persistentDataPath { get { return EngineHost.DataPath; } }

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void LoadLevel (string name) {
			EngineHost.RequestLoad (name);
		}

		/// <summary>
		/// There is no browser here: the address is printed.
		/// </summary>
		public static void OpenURL (string url) {
			Console.WriteLine ("open URL: " + url);
		}

		/// <summary>
		/// The renderer is not rebuilt: this writes a blank PNG of the screen's size into
		/// persistentDataPath.
		/// </summary>
		public static void CaptureScreenshot (string filename) {
			Directory.CreateDirectory (persistentDataPath);
			using (FileStream f = File.Create (Path.Combine (persistentDataPath, filename))) {
				MemoryStream datos = new MemoryStream ();
				using (ZLibStream z = new ZLibStream (datos, CompressionLevel.Fastest)) {
					z.Write (new byte [(Screen.width * 3 + 1) * Screen.height]);
				}
				f.Write (new byte [] { 137, 80, 78, 71, 13, 10, 26, 10 });
				byte[] cabecera = new byte [13];
				Entero (cabecera, 0, Screen.width);
				Entero (cabecera, 4, Screen.height);
				cabecera [8] = 8;
				cabecera [9] = 2;
				Trozo (f, "IHDR", cabecera);
				Trozo (f, "IDAT", datos.ToArray ());
				Trozo (f, "IEND", new byte [0]);
			}
		}

		static void Entero (byte[] b, int i, int valor) {
			b [i] = (byte)(valor >> 24);
			b [i + 1] = (byte)(valor >> 16);
			b [i + 2] = (byte)(valor >> 8);
			b [i + 3] = (byte)valor;
		}

		/// <summary>
		/// A PNG chunk: its length, its type, its data and the CRC-32 of type and data.
		/// </summary>
		static void Trozo (Stream f, string tipo, byte[] datos) {
			byte[] b = new byte [12 + datos.Length];
			Entero (b, 0, datos.Length);
			for (int i = 0; i < 4; i++) {
				b [4 + i] = (byte)tipo [i];
			}
			datos.CopyTo (b, 8);
			uint crc = 0xFFFFFFFF;
			for (int i = 4; i < 8 + datos.Length; i++) {
				crc ^= b [i];
				for (int k = 0; k < 8; k++) {
					crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
				}
			}
			Entero (b, 8 + datos.Length, (int)~crc);
			f.Write (b);
		}
	}

	public enum ScreenOrientation {
		Portrait,
		LandscapeLeft
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	/// <summary>
	/// Setting portrait or landscape turns width and height to match.
	/// </summary>
	public static class Screen {
		static ScreenOrientation orientacion;

		public static int width { get; internal set; }
		public static int height { get; internal set; }
		public static int sleepTimeout { get; set; }

		public static ScreenOrientation orientation {
			get { return orientacion; }
			set {
				orientacion = value;
				if ((value == ScreenOrientation.Portrait) != (height > width)) {
					int w = width;
					width = height;
					height = w;
				}
			}
		}
	}

	/// <summary>
	/// An orthographic camera looking along z.
	/// </summary>
	public class Camera : Behaviour {
		float proporcion;

		public float orthographicSize = 5;

		public float aspect {
			get { return proporcion > 0 ? proporcion : (float)Screen.width / Screen.height; }
			set { proporcion = value; }
		}

		/// <summary>
		/// The first camera switched on in the scene.
		/// </summary>
		public static Camera main {
			get {
				foreach (GameObject go in EngineHost.objects) {
					if (go.activeInHierarchy && go.camera != null && go.camera.enabled) {
						return go.camera;
					}
				}
				return null;
			}
		}

		public Ray ScreenPointToRay (Vector3 position) {
			float alto = orthographicSize;
			Vector3 punto = new Vector3 ((position.x / Screen.width * 2 - 1) * alto * aspect, (position.y / Screen.height * 2 - 1) * alto, 0);
			return new Ray (transform.position + punto, Vector3.forward);
		}
	}

	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>
	/// Fed by the host: one pointer, which is also the one touch.
	/// </summary>
	public static class Input {
		internal static bool button;
		static Vector3 posicion;
		static Touch[] toques = new Touch [0];

		public static Vector3 mousePosition { get { return posicion; } }
		public static int touchCount { get { return toques.Length; } }
		public static Touch[] touches { get { return (Touch[])toques.Clone (); } }

		public static bool GetMouseButton (int button) {
			return button == 0 && Input.button;
		}

		internal static void Press (Vector3 punto, bool abajo, TouchPhase fase) {
			posicion = punto;
			button = abajo;
			toques = new Touch[] { new Touch { position = punto, phase = fase } };
		}

		internal static void NextFrame () {
			if (toques.Length > 0) {
				toques = toques [0].phase == TouchPhase.Ended ? new Touch [0]
					: new Touch[] { new Touch { position = toques [0].position, phase = TouchPhase.Stationary } };
			}
		}

		internal static void Reset () {
			button = false;
			posicion = Vector3.zero;
			toques = new Touch [0];
		}
	}

	public struct Ray {
		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Collider collider;
		public float distance;
	}

	/// <summary>
	/// A box standing at its object's position, as large as its scale. Switching it off, or
	/// setting active to false, takes it out of taps and rays.
	/// </summary>
	public class Collider : Component {
		public bool enabled = true;

		public bool active { get { return enabled; } set { enabled = value; } }
	}

	public static class Physics {
		public static RaycastHit[] RaycastAll (Ray ray, float distance) {
			List<RaycastHit> golpes = new List<RaycastHit> ();
			foreach (GameObject go in EngineHost.objects) {
				Collider c = go.collider;
				if (c == null || !c.enabled || !go.activeInHierarchy) {
					continue;
				}
				Vector3 centro = go.transform.position;
				Vector3 tam = go.transform.lossyScale;
				float entra = 0, sale = distance;
				for (int i = 0; i < 3 && entra <= sale; i++) {
					float medio = Math.Abs (tam [i]) / 2;
					float o = ray.origin [i] - centro [i], d = ray.direction [i];
					if (d == 0) {
						if (Math.Abs (o) > medio) {
							sale = -1;
						}
						continue;
					}
					float t1 = (-medio - o) / d, t2 = (medio - o) / d;
					entra = Math.Max (entra, Math.Min (t1, t2));
					sale = Math.Min (sale, Math.Max (t1, t2));
				}
				if (entra <= sale) {
					golpes.Add (new RaycastHit { collider = c, distance = entra });
				}
			}
			return golpes.ToArray ();
		}

		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float distance) {
			hitInfo = new RaycastHit ();
			bool hay = false;
			foreach (RaycastHit h in RaycastAll (ray, distance)) {
				if (!hay || h.distance < hitInfo.distance) {
					hitInfo = h;
					hay = true;
				}
			}
			return hay;
		}
	}
}
