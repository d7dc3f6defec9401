/*
 * Holds three transforms; OnGLoboTocame, when started as a coroutine, shows GloboTocame for two
 * seconds and then hides it again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GlobosController : MonoBehaviour {
	public Transform GloboTocame;
	public Transform GloboToca;
	public Transform GloboSelecciona;

	// Use this for initialization
	void Awake () {
		
		}
	IEnumerator OnGLoboTocame(){
		GloboTocame.gameObject.SetActive (true);
		
		yield return new WaitForSeconds(2f);
		GloboTocame.gameObject.SetActive (false);

		}
	}
