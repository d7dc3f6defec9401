/*
 * Plays the opening animation of the twelve memory tiles with iTween when the scene starts. Each
 * tile first rotates to local (90, 0, 0) over one second, with start times staggered in a wave.
 * Then all twelve rotate together to local (90, 180, 0) after a fixed 3.5 second delay. The
 * stagger comes from TiempoMustra, which grows by SumaAnimacion after every tile; the second pass
 * ignores it. Nothing runs after Start, because Update is empty.
 */
using UnityEngine;

public class MemoryAnimation : MonoBehaviour {
							
	public static MemoryAnimation MA;
	public Transform Ficha1;
	public Transform Ficha2;
	public Transform Ficha3;
	public Transform Ficha4;
	public Transform Ficha5;
	public Transform Ficha6;
	public Transform Ficha7;
	public Transform Ficha8;
	public Transform Ficha9;
	public Transform Ficha10;
	public Transform Ficha11;
	public Transform Ficha12;

	/// <summary>
	/// Running delay in seconds for the next tile's first rotation; it starts at 0.5 and is
	/// advanced in Start, so after one run it ends at 1.1.
	/// </summary>
	public float TiempoMustra;
	/// <summary>
	/// Seconds added to TiempoMustra between consecutive tiles.
	/// </summary>
	public float SumaAnimacion;

	// Use this for initialization
	void Awake () {																											
		// These assignments replace any values set in the Inspector, so changing the stagger means
		// changing these lines.
		TiempoMustra = .5f;
		SumaAnimacion = .05f;

		}
	/// <summary>
	/// All twelve Ficha fields must be assigned; a missing one stops Start at that tile, and later
	/// tiles are left unanimated.
	/// </summary>
	void Start(){
		// Tile 1 starts at 0.5 s, tile 2 at 0.55 s, and so on up to tile 12 at 1.05 s; each takes
		// one second with easeOutElastic, so the wave ends by about 2.05 s.
		iTween.RotateTo(Ficha1.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		// Advancing after each call gives the next tile a delay 0.05 s longer than this one.
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha2.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha3.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha4.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha5.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha6.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha7.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha8.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha9.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha10.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		iTween.RotateTo(Ficha11.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		TiempoMustra = TiempoMustra + SumaAnimacion;
		// Last tile of the wave: its delay is 0.5 + 11 × 0.05 = 1.05 s.
		iTween.RotateTo(Ficha12.gameObject,iTween.Hash("rotation", new Vector3(90,0, 0),"islocal",true, "delay", TiempoMustra, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		// The second pass below uses a fixed 3.5 s delay instead of TiempoMustra, so every tile
		// rotates to local (90, 180, 0) at the same moment, about 1.45 s after the wave has
		// settled.
		TiempoMustra = TiempoMustra + SumaAnimacion;


		//1

		iTween.RotateTo(Ficha1.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//2
		iTween.RotateTo(Ficha2.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//3
		iTween.RotateTo(Ficha3.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//4
		iTween.RotateTo(Ficha4.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//5
		iTween.RotateTo(Ficha5.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//6
		iTween.RotateTo(Ficha6.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//7
		iTween.RotateTo(Ficha7.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//8
		iTween.RotateTo(Ficha8.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//9
		iTween.RotateTo(Ficha9.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//10
		iTween.RotateTo(Ficha10.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//11
		iTween.RotateTo(Ficha11.gameObject,iTween.Hash("rotation", new Vector3(90,180,0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		//12
		iTween.RotateTo(Ficha12.gameObject,iTween.Hash("rotation", new Vector3(90,180, 0),"islocal",true, "delay",3.5f, "easetype",iTween.EaseType.easeOutElastic,"time",1));
		}

	// Update is called once per frame
	void Update () {
	
		}
	}
