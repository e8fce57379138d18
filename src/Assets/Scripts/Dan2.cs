using UnityEngine;

public class Dan2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Destroy(gameObject,2);
	SoundSource.playaudio.shot2Audio();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
