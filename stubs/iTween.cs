// Stand-in for the iTween tween library, which no registry serves: MoveTo and RotateTo with the
// keys the scripts pass. A tween is a component on the object it moves, so it ends with it.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType {
		easeInSine,
		easeOutSine,
		easeOutElastic
	}

	bool rotar;
	bool local;
	bool empezado;
	Vector3 desde;
	Vector3 hacia;
	float creado;
	float demora;
	float duracion;
	EaseType curva;

	public static Hashtable Hash (params object[] args) {
		Hashtable tabla = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) {
			tabla [args [i]] = args [i + 1];
		}
		return tabla;
	}

	/// <summary>
	/// Keys: position, islocal, delay, time (an int or a float) and easetype.
	/// </summary>
	public static void MoveTo (GameObject target, Hashtable args) {
		Crear (target, args, false, "position");
	}

	/// <summary>
	/// As MoveTo, with rotation: Euler angles.
	/// </summary>
	public static void RotateTo (GameObject target, Hashtable args) {
		Crear (target, args, true, "rotation");
	}

	static void Crear (GameObject target, Hashtable args, bool rotar, string clave) {
		iTween t = target.AddComponent<iTween> ();
		t.rotar = rotar;
		t.hacia = (Vector3)args [clave];
		t.local = args ["islocal"] is bool && (bool)args ["islocal"];
		t.demora = args ["delay"] == null ? 0 : Convert.ToSingle (args ["delay"]);
		t.duracion = args ["time"] == null ? 1 : Convert.ToSingle (args ["time"]);
		t.curva = (EaseType)args ["easetype"];
		t.creado = Time.time;
	}

	/// <summary>
	/// The tween takes its start value when its delay has run out, and ends on its target.
	/// </summary>
	void Update () {
		float t = Time.time - creado - demora;
		if (t < -0.0001f) {
			return;
		}
		if (!empezado) {
			empezado = true;
			desde = Valor;
		}
		float p = duracion <= 0 ? 1 : Math.Min (1, t / duracion);
		Valor = p >= 1 ? hacia : desde + (hacia - desde) * Facilidad (p);
		if (p >= 1) {
			Destroy (this);
		}
	}

	Vector3 Valor {
		get { return rotar ? (local ? transform.localEulerAngles : transform.eulerAngles) : (local ? transform.localPosition : transform.position); }
		set {
			if (rotar && local) {
				transform.localEulerAngles = value;
			} else if (rotar) {
				transform.eulerAngles = value;
			} else if (local) {
				transform.localPosition = value;
			} else {
				transform.position = value;
			}
		}
	}

	float Facilidad (float p) {
		switch (curva) {
		case EaseType.easeInSine:
			return 1 - (float)Math.Cos (p * Math.PI / 2);
		case EaseType.easeOutSine:
			return (float)Math.Sin (p * Math.PI / 2);
		default:
			// A sine that shrinks by half every tenth of the way, overshooting and settling on 1.
			return (float)(Math.Pow (2, -10 * p) * Math.Sin ((p - 0.075) * 2 * Math.PI / 0.3) + 1);
		}
	}
}
