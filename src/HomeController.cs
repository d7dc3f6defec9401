/*
 * Moves the menu pieces in and out of view with iTween tweens and pages through five instruction
 * textures. Awake places the menu pieces off screen, shows instruction page 1 and sets the static
 * HC. Start then slides them in with staggered delays. SubMenuGames and InverseSubMenuGames swap
 * the main buttons for the submenu pieces by tweening each one between an off-screen and an
 * on-screen local position. NextInstrucciones reads InstruccionesState, so callers set that field
 * and then call it.
 */
using UnityEngine;

public class HomeController : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake. If several instances wake, the last one to wake is kept here.
	/// </summary>
	public static HomeController HC;
	
	public Transform LogoSydavia;
	public Transform BtnJuegos;
	public Transform BtnRa;
	public Transform PopUpRa;
	public Transform MaskBlackMenu;
	public Transform SubMenuSonidos;
	public Transform SubmenuMemo;
	public Transform SubmenuTittle;
	public Transform BtnBack;
	
	/// <summary>
	/// Page from 1 to 5. Any other value leaves the texture and buttons as they were.
	/// </summary>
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
	public Transform BtnOpenUrl;
	
	void Awake(){
		InstruccionesState=1;
		// Page 1 hides BackI, BtnCamera and BtnOpenUrl. The next lines run after it, so HC is
		// still unset while it runs.
		NextInstrucciones();
		HC = this;
		BtnOpenUrl.gameObject.SetActive(false);
		MaskBlackMenu.gameObject.SetActive(false);
		// Places the title and the first tweened piece above the view and both buttons below it,
		// so Start can slide them in. These are world positions, while every tween below moves in
		// local space.
		SubmenuTittle.transform.position = new Vector3(0,10.0f,0);
		LogoSydavia.transform.position = new Vector3(0,10,0);
		BtnJuegos.transform.position = new Vector3(0,-20,-3);
		BtnRa.transform.position = new Vector3(0,-20,-3);
		PopUpRa.transform.position=new Vector3(0,-15,-4);
		// BgLoopSound.LOS must already be set when this Awake runs.
		BgLoopSound.LOS.InterfaceBGSound();
	}
	
	
    void Start(){		
    	// Both tweens on this object are ordered only by their delays. The first reaches the local
    	// origin at 1.0 s and the second lifts it to y 3 between 2.0 and 2.5 s, while the buttons
    	// rise at 2.0 and 2.1 s.
    	iTween.MoveTo(LogoSydavia.gameObject , iTween.Hash("position", new Vector3(0,0,0),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeInSine , "time", 0.5f));
		iTween.MoveTo(LogoSydavia.gameObject , iTween.Hash("position", new Vector3(0,3,0),"islocal", true,"delay", 2.0f, "easetype", iTween.EaseType.easeInSine , "time", 0.5f));
		iTween.MoveTo(BtnRa.gameObject , iTween.Hash("position", new Vector3(0,-1,-3),"islocal", true,"delay", 2.0f, "easetype", iTween.EaseType.easeInSine , "time", 0.5f));
		iTween.MoveTo(BtnJuegos.gameObject , iTween.Hash("position", new Vector3(0,-3.6f,-3),"islocal", true,"delay", 2.1f, "easetype", iTween.EaseType.easeInSine , "time", 0.5f));
    }
	
    public void PopUpRaBtn(){
		// The mask is shown at once, and PopUpRa then slides from y -15 to 12.8 over 0.4 s.
		MaskBlackMenu.gameObject.SetActive(true);
		iTween.MoveTo(PopUpRa.gameObject , iTween.Hash("position", new Vector3(0,12.8f,-3),"islocal", true,"delay", 0.0f, "easetype", iTween.EaseType.easeInSine , "time", 0.4f));
	}
	
	/// <summary>
	/// Outgoing pieces finish by 0.3 s. The title, SubMenuSonidos, SubmenuMemo and BtnBack end at
	/// 0.5, 0.7, 0.8 and 0.9 s (delay plus time).
	/// </summary>
	public void SubMenuGames(){
		iTween.MoveTo(LogoSydavia.gameObject , iTween.Hash("position", new Vector3(0,10,-3),"islocal", true,"delay", 0.1f, "easetype", iTween.EaseType.easeInSine , "time", 0.2f));
		iTween.MoveTo(SubmenuTittle.gameObject , iTween.Hash("position", new Vector3(0,3.8f,-3),"islocal", true,"delay", 0.2f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		
		iTween.MoveTo(BtnRa.gameObject , iTween.Hash("position", new Vector3(0,-10,-3),"islocal", true,"delay", 0.1f, "easetype", iTween.EaseType.easeInSine , "time", 0.1f));
		iTween.MoveTo(BtnJuegos.gameObject , iTween.Hash("position", new Vector3(0,-10.6f,-3),"islocal", true,"delay", 0.2f, "easetype", iTween.EaseType.easeInSine , "time", 0.1f));
		
		iTween.MoveTo(SubMenuSonidos.gameObject , iTween.Hash("position", new Vector3(0,-1,-3),"islocal", true,"delay", 0.4f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));	
		iTween.MoveTo(SubmenuMemo.gameObject , iTween.Hash("position", new Vector3(0,-3.6f,-3),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		
		iTween.MoveTo(BtnBack.gameObject , iTween.Hash("position", new Vector3(0,-5.5f,-8),"islocal", true,"delay", 0.6f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
	}
	
	/// <summary>
	/// Reverses SubMenuGames. The submenu pieces leave by 0.3 s and the title by 0.4 s, then the
	/// main buttons return by 0.8 s. The first piece returns to y 3.8 here, not to the y 3 that
	/// Start uses.
	/// </summary>
	public void InverseSubMenuGames(){
		iTween.MoveTo(SubMenuSonidos.gameObject , iTween.Hash("position", new Vector3(0,-10,-3),"islocal", true,"delay", 0.1f, "easetype", iTween.EaseType.easeInSine , "time", 0.1f));
		iTween.MoveTo(SubmenuMemo.gameObject , iTween.Hash("position", new Vector3(0,-10.6f,-3),"islocal", true,"delay", 0.2f, "easetype", iTween.EaseType.easeInSine , "time", 0.1f));
		
		iTween.MoveTo(BtnBack.gameObject , iTween.Hash("position", new Vector3(0,-8,-8),"islocal", true,"delay", 0.0f, "easetype", iTween.EaseType.easeInSine , "time", 0.1f));
		
		iTween.MoveTo(SubmenuTittle.gameObject , iTween.Hash("position", new Vector3(0,10,-3),"islocal", true,"delay", 0.2f, "easetype", iTween.EaseType.easeInSine , "time", 0.2f));
		iTween.MoveTo(LogoSydavia.gameObject , iTween.Hash("position", new Vector3(0,3.8f,-3),"islocal", true,"delay", 0.1f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		
		iTween.MoveTo(BtnRa.gameObject , iTween.Hash("position", new Vector3(0,-1,-3),"islocal", true,"delay", 0.4f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));
		iTween.MoveTo(BtnJuegos.gameObject , iTween.Hash("position", new Vector3(0,-3.6f,-3),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeInSine , "time", 0.3f));		
	}
	
	/// <summary>
	/// BackI is hidden only on page 1. NextI and BtnSaltar are hidden only on page 5, BtnCamera is
	/// shown only on page 5, and BtnOpenUrl is shown only on page 3. For example, state 5 shows
	/// Inst5 with only BackI and BtnCamera active.
	/// </summary>
	public void NextInstrucciones(){
		switch(InstruccionesState){
			case 1:
				TextureInstrucciones.renderer.material.mainTexture=Inst1;
				BtnSaltar.gameObject.SetActive(true);
				NextI.gameObject.SetActive(true);
				BackI.gameObject.SetActive(false);
				BtnCamera.gameObject.SetActive(false);
				BtnOpenUrl.gameObject.SetActive(false);
				break;
			case 2:
				TextureInstrucciones.renderer.material.mainTexture=Inst2;
				BtnSaltar.gameObject.SetActive(true);
				NextI.gameObject.SetActive(true);
				BackI.gameObject.SetActive(true);
				BtnCamera.gameObject.SetActive(false);
				BtnOpenUrl.gameObject.SetActive(false);
				break;
			case 3:
				TextureInstrucciones.renderer.material.mainTexture=Inst3;
				BtnOpenUrl.gameObject.SetActive(true);
				BtnSaltar.gameObject.SetActive(true);
				NextI.gameObject.SetActive(true);
				BackI.gameObject.SetActive(true);
				BtnCamera.gameObject.SetActive(false);
				break;
			case 4:
				TextureInstrucciones.renderer.material.mainTexture=Inst4;
				BtnSaltar.gameObject.SetActive(true);
				NextI.gameObject.SetActive(true);
				BackI.gameObject.SetActive(true);
				BtnCamera.gameObject.SetActive(false);
				BtnOpenUrl.gameObject.SetActive(false);
				break;
			case 5:
				TextureInstrucciones.renderer.material.mainTexture=Inst5;
				BtnSaltar.gameObject.SetActive(false);
				NextI.gameObject.SetActive(false);
				BackI.gameObject.SetActive(true);
				BtnCamera.gameObject.SetActive(true);
				BtnOpenUrl.gameObject.SetActive(false);
				break;
		}
	}
	
}
