// Stand-in for the Unity 4 engine, which is not rebuilt here: objects, components and the
// transform tree, with only the members the game's scripts and the example host use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		string nombre;
		internal bool destroyed;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		/// <summary>
		/// Clones a GameObject with its components and children, at the root of the scene.
		/// </summary>
		public static Object Instantiate (Object original) {
			// Unity also clones components and other objects. This stub casts to GameObject, so
			// any other argument throws InvalidCastException.
			return ((GameObject)original).Clone (null);
		}

		/// <summary>
		/// Keeps the root of the target's hierarchy when another scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			Transform t = target is Component ? ((Component)target).transform : ((GameObject)target).transform;
			while (t.parent != null) {
				t = t.parent;
			}
			t.gameObject.keep = true;
		}

		/// <summary>
		/// A texture holds no native memory here, so destroying one, or null, does nothing.
		/// </summary>
		public static void Destroy (Object obj) {
			// Unity delays the destruction until the end of the frame. Here it happens during the
			// call, so the object leaves EngineHost.objects and stops its coroutines at once.
			if (obj is GameObject) {
				((GameObject)obj).Destroy ();
			} else if (obj is Component) {
				Component c = (Component)obj;
				c.destroyed = true;
				c.gameObject.components.Remove (c);
			}
		}

		/// <summary>
		/// Unity's ToString adds the type in brackets after the name; this stub returns the name
		/// alone.
		/// </summary>
		public override string ToString () {
			return name;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool keep;
		bool activo = true;

		public GameObject (string name) {
			this.name = name;
			EngineHost.objects.Add (this);
			AddComponent<Transform> ();
		}

		public Transform transform { get { return (Transform)components [0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activo; } }
		public bool activeInHierarchy {
			get { return activo && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Renderer renderer { get { return GetComponent<Renderer> (); } }
		public Collider collider { get { return GetComponent<Collider> (); } }
		public Animation animation { get { return GetComponent<Animation> (); } }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public Camera camera { get { return GetComponent<Camera> (); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture> (); } }

		/// <summary>
		/// Objects that leave the hierarchy's active part end their coroutines; those that join it
		/// wake if they have not woken yet.
		/// </summary>
		public void SetActive (bool value) {
			List<GameObject> arbol = Subtree ();
			List<GameObject> antes = arbol.FindAll (g => g.activeInHierarchy);
			activo = value;
			foreach (GameObject g in arbol) {
				bool estaba = antes.Contains (g);
				if (estaba && !g.activeInHierarchy) {
					g.PararRutinas ();
				} else if (!estaba && g.activeInHierarchy && !EngineHost.loading) {
					EngineHost.Wake (g);
				}
			}
		}

		public T GetComponent<T> () where T : Component {
			return (T)GetComponent (typeof (T));
		}

		public Component GetComponent (Type type) {
			foreach (Component c in components) {
				if (type.IsInstanceOfType (c)) {
					return c;
				}
			}
			return null;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance (type, true);
			Add (c);
			return c;
		}

		void Add (Component c) {
			c.gameObject = this;
			components.Add (c);
			if (!EngineHost.loading && activeInHierarchy) {
				EngineHost.Wake (this);
			}
		}

		void PararRutinas () {
			foreach (Component c in components) {
				if (c is MonoBehaviour) {
					((MonoBehaviour)c).StopAllCoroutines ();
				}
			}
		}

		internal List<GameObject> Subtree () {
			List<GameObject> lista = new List<GameObject> { this };
			foreach (Transform hijo in transform) {
				lista.AddRange (hijo.gameObject.Subtree ());
			}
			return lista;
		}

		internal GameObject Root {
			get { return transform.parent == null ? this : transform.parent.gameObject.Root; }
		}

		internal GameObject Clone (Transform parent) {
			bool cargando = EngineHost.loading;
			EngineHost.loading = true;
			GameObject copia = new GameObject (parent == null ? name + "(Clone)" : name);
			copia.activo = activo;
			copia.transform.parent = parent;
			copia.transform.localPosition = parent == null ? transform.position : transform.localPosition;
			copia.transform.localEulerAngles = transform.localEulerAngles;
			copia.transform.localScale = transform.localScale;
			for (int i = 1; i < components.Count; i++) {
				copia.Add (components [i].Copy ());
			}
			foreach (Transform hijo in transform) {
				hijo.gameObject.Clone (copia.transform);
			}
			EngineHost.loading = cargando;
			if (parent == null && !cargando) {
				foreach (GameObject g in copia.Subtree ()) {
					if (g.activeInHierarchy) {
						EngineHost.Wake (g);
					}
				}
			}
			return copia;
		}

		internal void Destroy () {
			foreach (GameObject g in Subtree ()) {
				g.destroyed = true;
				foreach (Component c in g.components) {
					c.destroyed = true;
				}
				g.PararRutinas ();
				EngineHost.objects.Remove (g);
			}
			transform.parent = null;
		}
	}

	public class Component : Object {
		GameObject go;

		public GameObject gameObject { get { return go; } internal set { go = value; } }
		public Transform transform { get { return go.transform; } }
		public override string name { get { return go.name; } set { go.name = value; } }

		public Renderer renderer { get { return go.renderer; } }
		public Collider collider { get { return go.collider; } }
		public Animation animation { get { return go.animation; } }
		public AudioSource audio { get { return go.audio; } }
		public Camera camera { get { return go.camera; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }

		public T GetComponent<T> () where T : Component {
			return go.GetComponent<T> ();
		}

		internal virtual Component Copy () {
			return (Component)MemberwiseClone ();
		}
	}

	public class Behaviour : Component {
		bool activo = true;

		/// <summary>
		/// Unity calls OnEnable or OnDisable when this changes; this setter only stores the flag.
		/// </summary>
		public bool enabled { get { return activo; } set { activo = value; } }
	}

	/// <summary>
	/// Positions and rotations simply add up along the parents; scales multiply.
	/// </summary>
	public class Transform : Component, IEnumerable {
		Transform padre;
		readonly List<Transform> hijos = new List<Transform> ();

		public Vector3 localPosition;
		public Vector3 localEulerAngles;
		public Vector3 localScale = Vector3.one;

		public Transform parent {
			get { return padre; }
			// Setting parent in Unity keeps the world position. This setter leaves localPosition
			// unchanged, so the world position shifts by the new parent's position.
			set {
				if (padre != null) {
					padre.hijos.Remove (this);
				}
				padre = value;
				if (padre != null) {
					padre.hijos.Add (this);
				}
			}
		}

		public Vector3 position {
			get { return padre == null ? localPosition : padre.position + localPosition; }
			set { localPosition = padre == null ? value : value - padre.position; }
		}

		public Vector3 eulerAngles {
			get { return padre == null ? localEulerAngles : padre.eulerAngles + localEulerAngles; }
			set { localEulerAngles = padre == null ? value : value - padre.eulerAngles; }
		}

		public Vector3 lossyScale {
			get { return padre == null ? localScale : Vector3.Scale (padre.lossyScale, localScale); }
		}

		public Quaternion localRotation {
			get { return new Quaternion (localEulerAngles); }
			set { localEulerAngles = value.eulerAngles; }
		}

		public void Rotate (Vector3 eulerAngles) {
			localEulerAngles = localEulerAngles + eulerAngles;
		}

		public IEnumerator GetEnumerator () {
			return hijos.ToArray ().GetEnumerator ();
		}
	}
}
