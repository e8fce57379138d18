/*
 * Destroys this object when it touches d1, d3 or dbomb, or the player while Player.opera2 is true;
 * each case adds 10 to OperaSystem.score, plays a sound and spawns exdiabay here.
 */
using UnityEngine;

public class Diabay2 : MonoBehaviour {
	public GameObject exdiabay;
	void Start () {
	}
	
	void Update () {
	}
	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
				Destroy (gameObject);
				// Only a d1 hit also destroys the object that struck it.
				Destroy (col.gameObject);
				OperaSystem.score += 10;
				SoundSource.playaudio.exsmallAudio ();
				Instantiate (exdiabay, transform.position, Quaternion.identity);
			}
		if(col.tag == "d3"||col.tag == "dbomb"){
			Destroy (gameObject);
			OperaSystem.score += 10;
			SoundSource.playaudio.exsmallAudio ();
			Instantiate (exdiabay, transform.position, Quaternion.identity);

		}
		if(col.tag == "player"&&Player.opera2 ==true){
			Destroy (gameObject);
			OperaSystem.score += 10;
			SoundSource.playaudio.exsmallAudio ();
			Instantiate (exdiabay, transform.position, Quaternion.identity);
			
		}
	}
}
