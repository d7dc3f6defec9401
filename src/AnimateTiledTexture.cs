/*
 * Animates a sprite sheet by cycling a shared material's main texture through a grid of columns by
 * rows cells. The texture is scaled to one cell, and a coroutine steps the offset from cell to
 * cell.
 */
using UnityEngine;
using System.Collections;

class AnimateTiledTexture : MonoBehaviour
{
	private int index = 0;
	public int columns = 10;
	public int rows = 2;
	public float framesPerSecond = 10f;
	public float Speed = 0.1f;

	void Start ()
	{
		StartCoroutine (updateTiling ());
		Vector2 size = new Vector2 (1.0f / columns, 1.0f / rows);
		renderer.sharedMaterial.SetTextureScale ("_MainTex", size);
	}

	IEnumerator updateTiling ()
	{
		while (true) {
			index++;
			if (index >= rows * columns) {
				index = 0;
			}
	
			// x is the fractional part of index/columns and y is the row divided by rows, so index
			// 13 on a 10x2 sheet gives (0.3, 0.5).
			Vector2 offset = new Vector2 ((float)index / columns - (index / columns),
		                             (float)(index / columns) / rows);
	
			renderer.sharedMaterial.SetTextureOffset ("_MainTex", offset);
			yield return new WaitForSeconds (Speed / (framesPerSecond));
		}
	}
}
