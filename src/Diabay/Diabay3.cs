/*
 * Gives this object two hit points: d1 and d3 hits each remove one, while dbomb or the player with
 * Player.opera2 true destroy it at once; on death it adds 20 to OperaSystem.score, plays a sound
 * and spawns exquaivat.
 */
using UnityEngine;

public class Diabay3 : MonoBehaviour {

	public GameObject exquaivat;
	int a;
	void Start () {
		a = 2;
	}
	
	void Update () {
	}
	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			// The d1 object is removed on every hit, even when this object survives it.
			Destroy (col.gameObject);
			a--;
			if (a<=0){
			Destroy (gameObject);
			OperaSystem.score += 20;
				SoundSource.playaudio.exmedAudio ();
				Instantiate (exquaivat, transform.position, Quaternion.identity);
			}
	
		}
		if(col.tag == "d3"){
			a--;
			if (a<=0){
				Destroy (gameObject);
				OperaSystem.score += 20;
				SoundSource.playaudio.exmedAudio ();
				Instantiate (exquaivat, transform.position, Quaternion.identity);
			}
			
			
		}
		if(col.tag == "dbomb"){
			Destroy (gameObject);
			OperaSystem.score += 20;
			SoundSource.playaudio.exmedAudio ();
			Instantiate (exquaivat, transform.position, Quaternion.identity);
			
		}

		if(col.tag == "player"&&Player.opera2 ==true){
			Destroy (gameObject);
			OperaSystem.score += 20;
			SoundSource.playaudio.exmedAudio ();
			Instantiate (exquaivat, transform.position, Quaternion.identity);
			
		}


	}
}
