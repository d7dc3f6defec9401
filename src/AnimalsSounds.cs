using UnityEngine;
using System.Collections;

public class AnimalsSounds : MonoBehaviour {

	public static AnimalsSounds AS;

	/// <summary>
	/// Written by MyUpdateFooter and by the first two cases of MyUpdateSound, so whichever ran last
	/// decides its texture.
	/// </summary>
	public Transform FooterCambia;

	public Transform GVaca;
	public Transform GTigre;
	public Transform GPerro;
	public Transform GPanda;
	public Transform GOveja;
	public Transform GMico;
	public Transform GMariquita;
	public Transform GLeon;
	public Transform GLagarto;
	public Transform GHipopotamo;
	public Transform GGato;
	public Transform GElefante;
	public Transform GConejo;
	public Transform GCerdo;
	public Transform GCaballo;

	public AudioClip Vaca;
	public AudioClip Tigre;
	public AudioClip Perro;
	public AudioClip Panda;
	public AudioClip Oveja;
	public AudioClip Mico;
	public AudioClip Mariquita;
	public AudioClip Leon;
	public AudioClip Lagarto;
	public AudioClip Hipopotamo;
	public AudioClip Gato;
	public AudioClip Elefante;
	public AudioClip Conejo;
	public AudioClip Cerdo;
	public AudioClip Caballo;

	public Texture2D IVaca;
	public Texture2D AcVaca;

	public Texture2D ITigre;
	public Texture2D AcTigre;

	public Texture2D IPerro;
	public Texture2D AcPerro;

	public Texture2D IPanda;
	public Texture2D AcPanda;

	public Texture2D IOveja;
	public Texture2D AcOveja;

	public Texture2D IMico;
	public Texture2D AcMico;

	public Texture2D IMariquita;
	public Texture2D AcMariquita;

	public Texture2D ILeon;
	public Texture2D AcLeon;

	public Texture2D ILagarto;
	public Texture2D AcLagarto;

	public Texture2D IHipopotamo;
	public Texture2D AcHipopotamo;

	public Texture2D IGato;
	public Texture2D AcGato;

	public Texture2D IElefante;
	public Texture2D AcElefante;

	public Texture2D IConejo;
	public Texture2D AcConejo;

	public Texture2D ICerdo;
	public Texture2D AcCerdo;

	public Texture2D ICaballo;
	public Texture2D AcCaballo;

	public int PlaySound;

	public Texture2D FooterGreen;
	public Texture2D FooterBlue;
	public Texture2D FooterPink;

	void Awake () {

		AS = this;

		PlaySound = 0;

		GVaca.renderer.material.mainTexture = IVaca;
		GTigre.renderer.material.mainTexture = ITigre;
		GPerro.renderer.material.mainTexture = IPerro;
		GPanda.renderer.material.mainTexture = IPanda;
		GOveja.renderer.material.mainTexture = IOveja;
		GMico.renderer.material.mainTexture = IMico;
		GMariquita.renderer.material.mainTexture = IMariquita;
		GLeon.renderer.material.mainTexture = ILeon;
		GLagarto.renderer.material.mainTexture = ILagarto;
		GHipopotamo.renderer.material.mainTexture = IHipopotamo;
		GGato.renderer.material.mainTexture = IGato;
		GElefante.renderer.material.mainTexture = IElefante;
		GConejo.renderer.material.mainTexture = IConejo;
		GCerdo.renderer.material.mainTexture = ICerdo;
		GCaballo.renderer.material.mainTexture = ICaballo;

	}

	/// <summary>
	/// Colour per value: 14, 10, 8, 5, 4, 3 and 2 give FooterPink; 13, 12, 11, 9, 7, 6, 1 and 0
	/// give FooterBlue. Values outside 0 to 14 match no case and leave the footer as it was.
	/// </summary>
	public void MyUpdateFooter(){

		switch(SwipeControl.CV.currentValue){

		case 14:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 13:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 12:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 11:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 10:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 9:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 8:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 7:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 6:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 5:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 2:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 0:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;

		case 3:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 4:

			FooterCambia.renderer.material.mainTexture = FooterPink;

			break;

		case 1:

			FooterCambia.renderer.material.mainTexture = FooterBlue;

			break;
		}

	}

	/// <summary>
	/// Stopping by name before the switch matters because StopCoroutine with a string only stops
	/// coroutines started with the same string, which is how every case below starts CambioTexura.
	/// </summary>
	public void MyUpdateSound () {

		StopCoroutine ("CambioTexura");
		switch(SwipeControl.CV.currentValue){

		case 14:

			// Only cases 14 and 13 also change the footer, with the colour MyUpdateFooter gives the
			// same value.
			FooterCambia.renderer.material.mainTexture = FooterPink;
			// PlayOneShot on this object's AudioSource lets a new clip overlap one still playing,
			// so fast repeated presses stack sounds instead of cutting them off.
			audio.PlayOneShot(Vaca);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali1");

			break;
		case 13:

			FooterCambia.renderer.material.mainTexture = FooterBlue;
			audio.PlayOneShot(Tigre);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali");

			break;

		// From here on, the cases only play a clip and restart CambioTexura. The clip is fixed by
		// the value; for example, 7 plays Leon and 0 plays Elefante.
		case 12:
			
			audio.PlayOneShot(Perro);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali2");
			
			break;

		case 11:
			
			audio.PlayOneShot(Panda);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali3");
			
			break;

		case 10:
			
			audio.PlayOneShot(Oveja);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali4");
			
			break;

		case 9:
			
			audio.PlayOneShot(Mico);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali5");
			
			break;

		case 8:
			
			audio.PlayOneShot(Mariquita);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali6");
			
			break;

		case 7:
			
			audio.PlayOneShot(Leon);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali7");
			
			break;

		case 6:
			
			audio.PlayOneShot(Lagarto);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali8");
			
			break;

		case 5:
			
			audio.PlayOneShot(Hipopotamo);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali9");
			
			break;

		case 2:
			
			audio.PlayOneShot(Gato);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali10");
			
			break;

		case 0:
			
			audio.PlayOneShot(Elefante);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali11");
			
			break;
		case 3:
			
			audio.PlayOneShot(Conejo);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali12");
			
			break;

		case 4:
			
			audio.PlayOneShot(Cerdo);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali13");
			
			break;

		case 1:
			
			audio.PlayOneShot(Caballo);
			StartCoroutine ("CambioTexura");
			Debug.Log ("Sali2");
			
			break;
		}
	}

	/// <summary>
	/// Reads currentValue again when it starts, so it lights the animal shown at that moment. A
	/// repeated click stops the older run first, so only the newest resets every picture.
	/// </summary>
	IEnumerator CambioTexura(){

		// Example: with currentValue 5, GHipopotamo takes AcHipopotamo while the other fourteen
		// keep what they had. A value outside 0 to 14 lights nothing, but the reset below still
		// runs.
		switch (SwipeControl.CV.currentValue) {

		case 0:

			GElefante.renderer.material.mainTexture = AcElefante;
			Debug.Log ("Cambie0");
			break;

		case 3:

			GConejo.renderer.material.mainTexture = AcConejo;
			Debug.Log ("Cambie1");
			break;

		case 1:
			
			GCaballo.renderer.material.mainTexture = AcCaballo;
			Debug.Log ("Cambie2");
			break;

		case 2:
			
			GGato.renderer.material.mainTexture = AcGato;
			Debug.Log ("Cambie3");
			break;

		case 4:
			
			GCerdo.renderer.material.mainTexture = AcCerdo;
			Debug.Log ("Cambie4");
			break;

		case 5:
			
			GHipopotamo.renderer.material.mainTexture = AcHipopotamo;
			Debug.Log ("Cambie5");
			break;

		case 6:
			
			GLagarto.renderer.material.mainTexture = AcLagarto;
			Debug.Log ("Cambie6");
			break;

		case 7:
			
			GLeon.renderer.material.mainTexture = AcLeon;
			Debug.Log ("Cambie7");
			break;

		case 8:
			
			GMariquita.renderer.material.mainTexture = AcMariquita;
			Debug.Log ("Cambie8");
			break;

		case 9:
			
			GMico.renderer.material.mainTexture = AcMico;
			Debug.Log ("Cambie9");
			break;

		case 10:
			
			GOveja.renderer.material.mainTexture = AcOveja;
			Debug.Log ("Cambie10");
			break;

		case 11:
			
			GPanda.renderer.material.mainTexture = AcPanda;
			Debug.Log ("Cambie11");
			break;

		case 12:
			
			GPerro.renderer.material.mainTexture = AcPerro;
			Debug.Log ("Cambie12");
			break;

		case 13:
			
			GTigre.renderer.material.mainTexture = AcTigre;
			Debug.Log ("Cambie13");
			break;

		case 14:
			
			GVaca.renderer.material.mainTexture = AcVaca;
			Debug.Log ("Cambie14");
			break;
		}

		// WaitForSeconds counts scaled game time, so while Time.timeScale is 0 the reset below
		// does not come.
		yield return new WaitForSeconds(0.5f);

		// Resets all fifteen, not only the one lit above, so the end state is the same as after
		// Awake whichever picture was changed.
		GVaca.renderer.material.mainTexture = IVaca;
		GTigre.renderer.material.mainTexture = ITigre;
		GPerro.renderer.material.mainTexture = IPerro;
		GPanda.renderer.material.mainTexture = IPanda;
		GOveja.renderer.material.mainTexture = IOveja;
		GMico.renderer.material.mainTexture = IMico;
		GMariquita.renderer.material.mainTexture = IMariquita;
		GLeon.renderer.material.mainTexture = ILeon;
		GLagarto.renderer.material.mainTexture = ILagarto;
		GHipopotamo.renderer.material.mainTexture = IHipopotamo;
		GGato.renderer.material.mainTexture = IGato;
		GElefante.renderer.material.mainTexture = IElefante;
		GConejo.renderer.material.mainTexture = IConejo;
		GCerdo.renderer.material.mainTexture = ICerdo;
		GCaballo.renderer.material.mainTexture = ICaballo;
		Debug.Log("Regrese");
	}

}
