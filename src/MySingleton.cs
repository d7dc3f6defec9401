/*
 * Holds shared fields in one object that Instance creates on first use. The class itself never
 * reads or writes these fields.
 */
using UnityEngine;

public class MySingleton {

	private static MySingleton instance;
	public int AudioActivo=0;
	public int cartasReveladas=0;
	public Carta carta1;
	public Carta carta2;
	public GameObject cartaInicial;
	public int estado;
	public GameObject GameOver;
	public Texture2D[] TextureAnimal=new Texture2D[16];
	public Carta[] fichas=new Carta[12];
		
	public Texture2D imagenCompartir;
	public byte[] imagenBytes;
	
	public bool reauth=false;
	public string nombreArchivoFoto;
	public string pathToImage;

	/// <summary>
	/// A second construction logs an error and leaves the first instance stored, but the caller
	/// still gets the new object.
	/// </summary>
	public MySingleton(){
		if(instance !=null){
			Debug.LogError("Cannot have two instances of singleton. Self destruction in 3...");
			return;
		}else{
			instance = this;
		}
	}
		
	public static MySingleton Instance{
		get{
			if(instance == null){
				new MySingleton();
			}
			return instance;
		}
	}
}
