/*
 * A memory card that holds an id, a tag and its GameObject. The constructor paints the GameObject
 * with TextureAnimal[id].
 */
using UnityEngine;

public class Carta
	{
		int id;
		GameObject carta;
		public bool usada;

		public string tag;

		public bool descubierta;
		
		public Carta (int id, string tag, GameObject carta)
		{
				this.id = id;
				this.carta = carta;
				this.tag = tag;
				
				this.carta.renderer.material.mainTexture = MySingleton.Instance.TextureAnimal [id];
		}
		
		public int getId ()
		{

				return id;
		}
	

	
}
