/*
 * Registers itself as GP at wake and stretches its GUITexture pixel inset to cover the whole
 * screen.
 */
using UnityEngine;

public class GUIPicture : MonoBehaviour {
	public static GUIPicture GP;
	public Transform GUIElementPicture;
	GUITexture myGUITexture;
	// Use this for initialization
	void Awake () {
		GP = this;
		guiTexture.pixelInset = new Rect (0,0,Screen.width,Screen.height);
		}

	void Start(){
		}

	public void MostrarFoto(){
		}

}
