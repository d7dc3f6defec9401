// Stand-in for the Unity 4 engine, which is not rebuilt here: vectors, rectangles, rotations and
// matrices, as far as the scripts use them.
using System;
using System.Globalization;

namespace UnityEngine {

	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2 (0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y); } }

		public static Vector2 Lerp (Vector2 a, Vector2 b, float t) {
			t = Math.Clamp (t, 0, 1);
			return a + (b - a) * t;
		}

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }

		public override string ToString () {
			return "(" + Vector3.Cifra (x) + ", " + Vector3.Cifra (y) + ")";
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0, 0, 0); } }
		public static Vector3 one { get { return new Vector3 (1, 1, 1); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }

		/// <summary>
		/// Unity throws IndexOutOfRangeException for an index other than 0, 1 or 2 and also has a
		/// setter. This stub has no setter and returns z for every index but 0 and 1.
		/// </summary>
		public float this [int index] {
			get { return index == 0 ? x : index == 1 ? y : z; }
		}

		public static Vector3 Scale (Vector3 a, Vector3 b) {
			return new Vector3 (a.x * b.x, a.y * b.y, a.z * b.z);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator * (float d, Vector3 a) { return a * d; }

		public override string ToString () {
			return "(" + Cifra (x) + ", " + Cifra (y) + ", " + Cifra (z) + ")";
		}

		/// <summary>
		/// Unity 4 prints each component with one decimal, as (0.0, 10.0, 0.0). This stub rounds to
		/// two places and drops trailing zeros, and adding 0 turns a -0 result into 0, so the
		/// tests' strings such as (0, -3.6, -3) match.
		/// </summary>
		internal static string Cifra (float f) {
			return (Math.Round (f, 2) + 0).ToString ("0.##", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// A rotation, kept as its Euler angles: the scripts only copy it.
	/// </summary>
	public struct Quaternion {
		public Vector3 eulerAngles;

		public Quaternion (Vector3 eulerAngles) {
			this.eulerAngles = eulerAngles;
		}
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>
	/// A 4x4 matrix, rows first; the default one is all zeros.
	/// </summary>
	public struct Matrix4x4 {
		float[] m;

		float this [int fila, int columna] {
			get { return m == null ? 0 : m [fila * 4 + columna]; }
		}

		public static Matrix4x4 identity {
			get { return new Matrix4x4 { m = new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 } }; }
		}

		/// <summary>
		/// Gauss-Jordan elimination; a singular matrix gives all zeros.
		/// </summary>
		public Matrix4x4 inverse {
			get {
				double[,] a = new double [4, 8];
				for (int i = 0; i < 4; i++) {
					for (int j = 0; j < 4; j++) {
						a [i, j] = this [i, j];
					}
					a [i, 4 + i] = 1;
				}
				for (int c = 0; c < 4; c++) {
					int p = c;
					for (int i = c + 1; i < 4; i++) {
						if (Math.Abs (a [i, c]) > Math.Abs (a [p, c])) {
							p = i;
						}
					}
					if (Math.Abs (a [p, c]) < 1e-12) {
						return new Matrix4x4 ();
					}
					for (int j = 0; j < 8; j++) {
						double t = a [c, j];
						a [c, j] = a [p, j];
						a [p, j] = t;
					}
					double d = a [c, c];
					for (int j = 0; j < 8; j++) {
						a [c, j] /= d;
					}
					for (int i = 0; i < 4; i++) {
						double f = a [i, c];
						for (int j = 0; i != c && j < 8; j++) {
							a [i, j] -= f * a [c, j];
						}
					}
				}
				Matrix4x4 r = new Matrix4x4 { m = new float [16] };
				for (int i = 0; i < 16; i++) {
					r.m [i] = (float)a [i / 4, 4 + i % 4];
				}
				return r;
			}
		}

		public Vector3 MultiplyPoint3x4 (Vector3 point) {
			float[] v = new float [3];
			for (int i = 0; i < 3; i++) {
				v [i] = this [i, 0] * point.x + this [i, 1] * point.y + this [i, 2] * point.z + this [i, 3];
			}
			return new Vector3 (v [0], v [1], v [2]);
		}
	}
}
