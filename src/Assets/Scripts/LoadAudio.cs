using UnityEngine;

public class LoadAudio : MonoBehaviour {

	public AudioClip wall1;
	public AudioClip wall2;
	public AudioClip wall3;
	public AudioClip wall4;
	
	public AudioClip wall51;
	public AudioClip wall52;
	public AudioClip finish;



	
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
