/*
 * Slides BotoneraAnimales between two local positions with iTween, chosen by ActiveBotonera, and
 * exposes the instance through the static IC.
 */
using UnityEngine;

public class InterfaceController : MonoBehaviour {
	
	public static InterfaceController IC;

	/// <summary>
	/// A value of 1 tweens the panel to local y 3.2 and 2 tweens it to y 1.75. Only MyUpdate
	/// applies a change, and other values do nothing.
	/// </summary>
	public int ActiveBotonera;
	
	public Transform BotoneraAnimales;
	
	public void Awake(){
		IC=this;
		iTween.MoveTo(BotoneraAnimales.gameObject , iTween.Hash("position", new Vector3(-4.649746f,1.75f,-5.195525f),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeOutSine , "time", 0.5f));
		ActiveBotonera = 2;
	}
	
	void OnMouseDown(){
	}
	
	public void MyUpdate(){
		switch(ActiveBotonera){
			case 1:
				iTween.MoveTo(BotoneraAnimales.gameObject , iTween.Hash("position", new Vector3(-4.649746f,3.2f,-5.195525f),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeOutSine , "time", 0.5f));
				break;
			case 2:
				iTween.MoveTo(BotoneraAnimales.gameObject , iTween.Hash("position", new Vector3(-4.649746f,1.75f,-5.195525f),"islocal", true,"delay", 0.5f, "easetype", iTween.EaseType.easeOutSine , "time", 0.5f));
				break;
		}
	}
}
