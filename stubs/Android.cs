// Stand-in for the app's Android side, a device that is not rebuilt here: the activity the game
// reaches through AndroidJavaClass answers VolverComenzar by sending RestartGameMemory to the
// running scene's scripts, as the native side does through the engine.
using System;

namespace UnityEngine {

	public class AndroidJavaObject : IDisposable {
		public void Call (string methodName, params object[] args) {
			if (methodName == "VolverComenzar") {
				EngineHost.SendToScene ("RestartGameMemory");
			} else {
				Debug.LogError ("The activity has no method " + methodName);
			}
		}

		public void Dispose () {
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) {
		}

		/// <summary>
		/// Its static "instance" is the running activity.
		/// </summary>
		public T CallStatic<T> (string methodName, params object[] args) {
			if (methodName == "instance") {
				return (T)(object)new AndroidJavaObject ();
			}
			Debug.LogError ("The class has no static method " + methodName);
			return default (T);
		}
	}
}
