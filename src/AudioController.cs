/*
 * Reflects a stored audio setting on this object's texture and on the global listener volume. It
 * also plays short clips through this object's AudioSource, one method per clip, and the static
 * ACG exposes the instance.
 */
using UnityEngine;

public class AudioController : MonoBehaviour
{
	public static AudioController ACG;

	public Texture2D Activo;
	public Texture2D Inactivo;
	public AudioClip BtnAudio;
		
	public AudioClip RAMono;
	public AudioClip RALeon;
	public AudioClip RAVaca;
	public AudioClip RAPerro;
	public AudioClip RAGato;
	public AudioClip RAConejo;

	void Awake (){
		ACG = this;
		ValidaAudioActivo ();

	}

	/// <summary>
	/// AudioActivo 0 shows Activo and sets AudioListener.volume to 1; 1 shows Inactivo and sets it
	/// to 0, silencing all scene audio; other values change nothing. Awake calls this once, so a
	/// later change to the setting needs another call.
	/// </summary>
	public void ValidaAudioActivo(){

		switch (MySingleton.Instance.AudioActivo) {

		case 0:

			gameObject.renderer.material.mainTexture = Activo;
			AudioListener.volume = 1.0f;

			break;
		case 1:

			gameObject.renderer.material.mainTexture = Inactivo;
			AudioListener.volume = 0.0f;

			break;

		}

	}

	public void  AudioBtn (){
		
		audio.PlayOneShot (BtnAudio);	
	}

	public void PlayRAMono () {
		audio.PlayOneShot (RAMono);	
	}

	public void PlayRALeon () {
		audio.PlayOneShot (RALeon);	
	}

	public void PlayRAVaca () {
		audio.PlayOneShot (RAVaca);	
	}

	public void PlayRAPerro () {
		audio.PlayOneShot (RAPerro);	
	}

	public void PlayRAGato () {
		audio.PlayOneShot (RAGato);	
	}

	public void PlayRAConejo () {
		audio.PlayOneShot (RAConejo);	
	}
}
