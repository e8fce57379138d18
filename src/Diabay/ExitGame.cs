/*
 * Plays a sound on press; release resets time scale and loads menu.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour {


	void Start () {
	
	}

	void Update () {
	
	}
	void OnMouseDown(){
		SoundSource.playaudio.selectAudio ();
	}
	void OnMouseUp(){
		Time.timeScale = 1f;
		Application.LoadLevel ("menu");
	}
}
