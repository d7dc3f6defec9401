/*
 * Keeps six button pictures in step with one integer selection. AnimalSelector picks which button,
 * if any, shows its active texture, and the other buttons show their inactive ones. Awake starts
 * from 0 and paints once. After that, textures change only when AnimalActive runs, so code that
 * writes AnimalSelector through the static ASR must call AnimalActive afterwards.
 */
using UnityEngine;

public class AnimalSelectorRenderer : MonoBehaviour {

	/// <summary>
	/// Set to this instance in Awake, so it is null until this component has awoken, and it points
	/// at the last one to awake if several exist.
	/// </summary>
	public static AnimalSelectorRenderer ASR;

	public Texture2D LActive;
	public Texture2D LInactive;

	public Texture2D PActive;
	public Texture2D PInactive;

	public Texture2D CActive;
	public Texture2D CInactive;

	public Texture2D VActive;
	public Texture2D VInactive;

	public Texture2D MActive;
	public Texture2D MInactive;

	public Texture2D GActive;
	public Texture2D GInactive;

	public Transform BtnLeon;
	public Transform BtnPerro;
	public Transform BtnConejo;
	public Transform BtnVaca;
	public Transform BtnMono;
	public Transform BtnGato;

	/// <summary>
	/// 0 means no button is highlighted; 1 to 6 highlight BtnLeon, BtnPerro, BtnConejo, BtnVaca,
	/// BtnMono and BtnGato in that order. Any other value matches no case and leaves every texture
	/// as it was.
	/// </summary>
	public int AnimalSelector;

	// Use this for initialization
	void Awake () {

		AnimalSelector = 0;

		ASR = this;

		AnimalActive ();
		
	}

	/// <summary>
	/// Rewrites all six textures on each call rather than only the one that changed, so the result
	/// depends only on the current AnimalSelector and not on what was shown before. For example, 4
	/// gives BtnVaca VActive and the other five their inactive textures.
	/// </summary>
	public void AnimalActive(){

		switch (AnimalSelector) {

		case 0:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GInactive;

			break;

		case 1:

			BtnLeon.renderer.material.mainTexture = LActive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GInactive;

			break;

		case 2:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PActive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GInactive;

			break;

		case 3:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CActive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GInactive;

			break;

		case 4:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VActive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GInactive;
			
			break;

		case 5:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MActive;
			BtnGato.renderer.material.mainTexture = GInactive;

			break;

		case 6:

			BtnLeon.renderer.material.mainTexture = LInactive;
			BtnPerro.renderer.material.mainTexture = PInactive;
			BtnConejo.renderer.material.mainTexture = CInactive;
			BtnVaca.renderer.material.mainTexture = VInactive;
			BtnMono.renderer.material.mainTexture = MInactive;
			BtnGato.renderer.material.mainTexture = GActive;

			break;
	
		}

	}

}
