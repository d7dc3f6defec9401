/*
 * Keeps a music source alive across scene loads and exposes it as the static LOS, set by the last
 * Awake. Each public method stops the source, swaps in one clip and plays.
 */
using UnityEngine;

public class BgLoopSound : MonoBehaviour
{
		public AudioClip InterfaceSound;
		public AudioClip SoundGames;
		public AudioClip RASounds;

		public static BgLoopSound LOS;

		void Awake ()
		{
				DontDestroyOnLoad (this);
				LOS = this;
		}

		public void InterfaceBGSound ()
		{
				audio.Stop ();
				audio.clip = InterfaceSound;
				audio.Play ();
		}

		public void GameBgSound ()
		{
				audio.Stop ();
				audio.clip = SoundGames;
				audio.Play ();
		}

		public void RABgSound ()
		{
				audio.Stop ();
				audio.clip = RASounds;
				audio.Play ();
		}

}
