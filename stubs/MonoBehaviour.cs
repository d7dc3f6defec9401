// Stand-in for the Unity 4 engine, which is not rebuilt here: scripts and their coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class YieldInstruction {
	}

	public sealed class Coroutine : YieldInstruction {
	}

	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction {
	}

	/// <summary>
	/// A coroutine runs at once up to its first yield; the host resumes it after the frame's
	/// Update (null and WaitForSeconds) or at the frame's end (WaitForEndOfFrame).
	/// </summary>
	public class MonoBehaviour : Behaviour {
		internal bool awoken;
		internal bool started;
		List<Rutina> rutinas = new List<Rutina> ();

		class Rutina {
			public IEnumerator pasos;
			public string nombre;
			public bool parada;
			public object espera;
			public int marco;
			public float hasta;
		}

		public Coroutine StartCoroutine (IEnumerator routine) {
			return Iniciar (routine, null);
		}

		public Coroutine StartCoroutine (string methodName) {
			MethodInfo m = EngineHost.Method (GetType (), methodName);
			if (m == null) {
				Debug.LogError ("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return Iniciar ((IEnumerator)m.Invoke (this, null), methodName);
		}

		/// <summary>
		/// Stops the coroutines started by this name, the running one too; one it starts after this
		/// call goes on.
		/// </summary>
		public void StopCoroutine (string methodName) {
			foreach (Rutina r in rutinas) {
				if (r.nombre == methodName) {
					r.parada = true;
				}
			}
		}

		public void StopAllCoroutines () {
			foreach (Rutina r in rutinas) {
				r.parada = true;
			}
		}

		Coroutine Iniciar (IEnumerator pasos, string nombre) {
			if (!gameObject.activeInHierarchy) {
				Debug.LogError ("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Rutina r = new Rutina { pasos = pasos, nombre = nombre };
			rutinas.Add (r);
			Avanzar (r);
			return new Coroutine ();
		}

		void Avanzar (Rutina r) {
			if (r.parada || !EngineHost.Step (r.pasos) || r.parada) {
				r.parada = true;
				rutinas.Remove (r);
				return;
			}
			r.espera = r.pasos.Current;
			r.marco = Time.frameCount;
			if (r.espera is WaitForSeconds) {
				r.hasta = Time.time + ((WaitForSeconds)r.espera).seconds;
			}
		}

		internal void Resume (bool finDeMarco) {
			foreach (Rutina r in rutinas.ToArray ()) {
				bool lista;
				if (r.parada) {
					lista = true;
				} else if (r.espera is WaitForEndOfFrame) {
					lista = finDeMarco;
				} else if (finDeMarco) {
					lista = false;
				} else if (r.espera is WaitForSeconds) {
					lista = Time.time + 0.0001f >= r.hasta;
				} else {
					lista = Time.frameCount > r.marco;
				}
				if (lista) {
					Avanzar (r);
				}
			}
		}

		internal override Component Copy () {
			MonoBehaviour copia = (MonoBehaviour)base.Copy ();
			copia.awoken = false;
			copia.started = false;
			copia.rutinas = new List<Rutina> ();
			return copia;
		}
	}
}
