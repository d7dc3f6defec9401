using UnityEngine;
using System.Collections;
using System.Collections.Generic;
//Script SonidosManager
public class SceneSonidosManager : MonoBehaviour {
	public static SceneSonidosManager SSM;
	public Transform Animal1;
	public Transform Animal2;
	public Transform Animal3;
	public Transform Animal4;
	public Transform Animal5;
	public Transform Animal6;
	public Transform Animal7;
	public Transform Animal8;
	public Transform Animal9;
	public Transform Animal10;
	public Transform Animal11;
	public Transform Animal12;
	public Transform Animal13;
	public Transform Animal14;
	public Transform Animal15;
	public Transform Footer;
	public int ActiveAnimal;
	public AudioClip Vaca;
	public AudioClip  Tigre;
	public AudioClip  Perro;
	public AudioClip  Panda;
	public AudioClip  Oveja;
	public AudioClip  Mico;
	public AudioClip  Mariquita;
	public AudioClip  Leon;
	public AudioClip  Lagarto;
	public AudioClip  Hipopotamo;
	public AudioClip  Gato;
	public AudioClip  Elefante;
	public AudioClip  Conejo;
	public AudioClip  Cerdo;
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








	// Use this for initialization
	void Awake () {
		// Set first so other scripts can reach this instance through SSM.
		SSM = this;
		// BgLoopSound.LOS must already be assigned when this Awake runs, or the call fails.
		BgLoopSound.LOS.GameBgSound ();

		}

	public void MyUpdateSound(){

		// Index map: 0 Elefante, 1 Caballo, 2 Gato, 3 Conejo, 4 Cerdo, 5 Hipopotamo, 6 Lagarto, 7
		// Leon, 8 Mariquita, 9 Mico, 10 Oveja, 11 Panda, 12 Perro, 13 Tigre, 14 Vaca; any other
		// value plays nothing and starts no coroutine.
		switch (AnimalGameManager.AGM.ActiveAnimal) {
		
		case 14:
			// PlayOneShot lets a new sound overlap one that is still playing instead of stopping
			// it.
			audio.PlayOneShot(Vaca);
			// Each call starts its own copy of CambioTexura; a second call within half a second is
			// reset early when the first copy restores all fifteen textures.
			StartCoroutine("CambioTexura");

			break;
		
		case 13:
			audio.PlayOneShot(Tigre);
			StartCoroutine("CambioTexura");
			Debug.Log("Sali");
			break;
		
		case 12:
			audio.PlayOneShot(Perro);
			StartCoroutine("CambioTexura");
			break;
		
		
		case 11:
			audio.PlayOneShot(Panda);
			StartCoroutine("CambioTexura");
			Debug.Log("Sali3");
			break;
		
		case 10:
			audio.PlayOneShot(Oveja);
			StartCoroutine("CambioTexura");
			Debug.Log("Sali4");
			break;
		
		case 9:
			audio.PlayOneShot(Mico);
			StartCoroutine("CambioTexura");
			Debug.Log("Sali5");
			break;
		
		case 8:
			audio.PlayOneShot(Mariquita);
			StartCoroutine("CambioTexura");
			Debug.Log("Sali6");
			break;
		
		case 7:
			audio.PlayOneShot(Leon);

			StartCoroutine("CambioTexura");

			break;
		
		case 6:
			audio.PlayOneShot(Lagarto);
			StartCoroutine("CambioTexura");

			break;
		
		case 5:
			audio.PlayOneShot(Hipopotamo);
			StartCoroutine("CambioTexura");

			break;
		
		case 2:
			audio.PlayOneShot(Gato);
			StartCoroutine("CambioTexura");

			break;
		
		case 0:
			audio.PlayOneShot(Elefante);
			StartCoroutine("CambioTexura");

			break;
		
		case 3:
			audio.PlayOneShot(Conejo);
			StartCoroutine("CambioTexura");

			break;
		
		case 4:
			audio.PlayOneShot(Cerdo);
			StartCoroutine("CambioTexura");

			break;
		
		case 1:
			audio.PlayOneShot(Caballo);
			StartCoroutine("CambioTexura");

			break;

			}
		}
	/// <summary>
	/// Must use the same index map as MyUpdateSound, or a different animal would be highlighted
	/// from the one heard.
	/// </summary>
	IEnumerator CambioTexura(){

		switch (AnimalGameManager.AGM.ActiveAnimal) {
		
		case 0:
			GElefante.renderer.material.mainTexture = IElefante;
			break;
		
		case 1:
			GCaballo.renderer.material.mainTexture = ICaballo;
			break;
		
		case 2:
			GGato.renderer.material.mainTexture = IGato;
			break;
		
		
		case 3:
			GConejo.renderer.material.mainTexture = IConejo;
			break;
		
		case 4:
			GCerdo.renderer.material.mainTexture = ICerdo;
			break;
		
		case 5:
			GHipopotamo.renderer.material.mainTexture = IHipopotamo;
			break;
		
		case 6:
			GLagarto.renderer.material.mainTexture = ILagarto;
			break;
		
		case 7:
			GLeon.renderer.material.mainTexture = ILeon;
			break;
		
		case 8:
			GMariquita.renderer.material.mainTexture = IMariquita;
			break;
		
		case 9:
			GMico.renderer.material.mainTexture = IMico;
			break;
		
		case 10:
			GOveja.renderer.material.mainTexture = IOveja;
			break;
		
		
		case 11:
			GPanda.renderer.material.mainTexture = IPanda;
			break;
		
		case 12:
			GPerro.renderer.material.mainTexture = IPerro;
			break;
		
		case 13:
			GTigre.renderer.material.mainTexture = ITigre;
			break;
		
		case 14:
			GVaca.renderer.material.mainTexture = IVaca;
			break;
			}
		// Example: ActiveAnimal 7 sets GLeon to ILeon at once; after 0.5 s every transform, GLeon
		// included, is set back to its Ac texture.
		yield return new WaitForSeconds(.5f);

		// The reset covers all fifteen animals whatever the index, so it also clears any picture
		// left by an index that changed during the wait.
		GVaca.renderer.material.mainTexture = AcVaca;
		GTigre.renderer.material.mainTexture = AcTigre;
		GPerro.renderer.material.mainTexture = AcPerro;
		GPanda.renderer.material.mainTexture = AcPanda;
		GOveja.renderer.material.mainTexture = AcOveja;
		GMico.renderer.material.mainTexture = AcMico;
		GMariquita.renderer.material.mainTexture = AcMariquita;
		GLeon.renderer.material.mainTexture = AcLeon;
		GLagarto.renderer.material.mainTexture = AcLagarto;
		GHipopotamo.renderer.material.mainTexture = AcHipopotamo;
		GGato.renderer.material.mainTexture = AcGato;
		GElefante.renderer.material.mainTexture = AcElefante;
		GConejo.renderer.material.mainTexture = AcConejo;
		GCerdo.renderer.material.mainTexture = AcCerdo;
		GCaballo.renderer.material.mainTexture = AcCaballo;
		}


}
