/*
 * Plays the entry tweens for a games submenu. Awake places the title above the view and sets the
 * static HCJ. Start then slides the title, SubmenuMemo and BtnBack in, using the same targets,
 * delays and times as HomeController.SubMenuGames.
 */
using UnityEngine;

public class HomeControllerJuegos : MonoBehaviour {
	
	public static HomeControllerJuegos HCJ;
	
	public Transform SubMenuSonidos;
	public Transform SubmenuMemo;
	public Transform SubmenuTittle;
	public Transform BtnBack;
	
	public int InstruccionesState;
	public Texture2D Inst1;
	public Texture2D Inst2;
	public Texture2D Inst3;
	public Texture2D Inst4;
	public Texture2D Inst5;
	
	public Transform TextureInstrucciones;
	public Transform NextI;
	public Transform BackI;
	public Transform BtnCamera;
	public Transform BtnSaltar;
	
	void Awake(){
		InstruccionesState=1;
		HCJ = this;
		// Only the title is moved here. SubmenuMemo and BtnBack start from wherever the scene
		// places them.
		SubmenuTittle.transform.position = new Vector3(0,10.0f,0);
	}

    void Start(){		
		iTween.MoveTo(SubmenuTittle.gameObject , iTween.Hash("position", new Vector3(0,3.8f,-3),"islocal", true,"delay", 0.2f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		iTween.MoveTo(SubmenuMemo.gameObject , iTween.Hash("position", new Vector3(0,-3.6f,-3),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		iTween.MoveTo(BtnBack.gameObject , iTween.Hash("position", new Vector3(0,-5.5f,-8),"islocal", true,"delay", 0.6f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
    }
	
	
	public void SubMenuGames(){
	
	}
	
}
