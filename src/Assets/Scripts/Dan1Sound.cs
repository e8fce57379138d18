using UnityEngine;

public class Dan1Sound : MonoBehaviour {

	// Use this for initialization
	void Start () {
	SoundSource.playaudio.shotAudio();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
