// Stand-in for the Unity 4 engine, which is not rebuilt here: the renderer, textures, animation
// and sound. The art is absent, so textures and clips are blank placeholders, and there is no
// sound device: a sound that starts is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Texture : Object {
		public virtual int width { get { return 0; } }
		public virtual int height { get { return 0; } }
	}

	public class Texture2D : Texture {
		int ancho, alto;

		public Texture2D (int width, int height) {
			ancho = width;
			alto = height;
		}

		public override int width { get { return ancho; } }
		public override int height { get { return alto; } }

		/// <summary>
		/// Takes the size of a PNG: its IHDR chunk, right after the signature, starts with the
		/// width and the height.
		/// </summary>
		public bool LoadImage (byte[] data) {
			// Reads only the size from the PNG header and keeps no pixels, and any data that is
			// not PNG, such as JPEG, fails, unlike Unity, which decodes PNG and JPEG into the
			// texture.
			if (data == null || data.Length < 24 || data [1] != 'P' || data [2] != 'N' || data [3] != 'G') {
				return false;
			}
			ancho = data [16] << 24 | data [17] << 16 | data [18] << 8 | data [19];
			alto = data [20] << 24 | data [21] << 16 | data [22] << 8 | data [23];
			return true;
		}
	}

	public class Material : Object {
		readonly Dictionary<string, Vector2> escalas = new Dictionary<string, Vector2> ();
		readonly Dictionary<string, Vector2> desplazamientos = new Dictionary<string, Vector2> ();

		public Texture mainTexture;

		public void SetTextureScale (string propertyName, Vector2 scale) {
			escalas [propertyName] = scale;
		}

		public void SetTextureOffset (string propertyName, Vector2 offset) {
			desplazamientos [propertyName] = offset;
		}

		public Vector2 GetTextureScale (string propertyName) {
			Vector2 v;
			return escalas.TryGetValue (propertyName, out v) ? v : new Vector2 (1, 1);
		}

		public Vector2 GetTextureOffset (string propertyName) {
			Vector2 v;
			return desplazamientos.TryGetValue (propertyName, out v) ? v : Vector2.zero;
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material ();

		public Material sharedMaterial { get { return material; } set { material = value; } }

		internal override Component Copy () {
			Renderer copia = (Renderer)base.Copy ();
			copia.material = new Material { mainTexture = material.mainTexture };
			return copia;
		}
	}

	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;
	}

	public class AnimationClip : Object {
		public float length;
	}

	public class AnimationState {
		public string name;
		public float length;
	}

	/// <summary>
	/// A clip plays once, for its length; the last one started is the one playing.
	/// </summary>
	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> estados = new Dictionary<string, AnimationState> ();
		internal AnimationState actual;
		float desde;

		public AnimationState this [string name] {
			get {
				AnimationState s;
				estados.TryGetValue (name, out s);
				return s;
			}
		}

		public bool isPlaying { get { return actual != null && Time.time - desde < actual.length; } }

		public void AddClip (AnimationClip clip, string newName) {
			estados [newName] = new AnimationState { name = newName, length = clip.length };
		}

		public bool Play (string animation) {
			AnimationState s = this [animation];
			if (s == null) {
				Debug.LogError ("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			actual = s;
			desde = Time.time;
			return true;
		}

		public void CrossFade (string animation) {
			// Switches at once with no blend, unlike Unity, which fades from the old clip to the
			// new one over a time.
			Play (animation);
		}

		public bool IsPlaying (string name) {
			return isPlaying && actual.name == name;
		}
	}

	public class AudioClip : Object {
	}

	public static class AudioListener {
		/// <summary>
		/// Starts at 0 in this stub, unlike Unity, where the listener volume starts at 1.
		/// </summary>
		public static float volume { get; set; }
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;

		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = clip != null;
			Sonar (clip);
		}

		public void Stop () {
			isPlaying = false;
		}

		public void PlayOneShot (AudioClip clip) {
			Sonar (clip);
		}

		static void Sonar (AudioClip clip) {
			if (clip != null) {
				Console.WriteLine ("sound: " + clip.name + " at volume " + AudioListener.volume);
			}
		}
	}
}
