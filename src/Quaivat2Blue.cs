/*
 * A one-hit target: any d1, d3 or dbomb trigger destroys it for 10 points and an explosion, and
 * only d1 bullets are used up. Contact with the ship kills it only while Player.opera2 is true.
 */
using UnityEngine;

public class Quaivat2Blue : MonoBehaviour {
	
	public GameObject exquaivat;
	
	void  Start (){
		
	}
	
	void  Update (){
		
	}
	
	void  OnTriggerEnter ( Collider  col ){
		if(col.tag=="d1"){
			Destroy(gameObject);
			Destroy(col.gameObject);
			OperaSystem.score += 10;
			SoundSource.playaudio.exmedAudio();
			Instantiate(exquaivat, transform.position, Quaternion.identity);
		}
		if(col.tag=="d3"){
			Destroy(gameObject);
			OperaSystem.score += 10;
			SoundSource.playaudio.exmedAudio();
			Instantiate(exquaivat, transform.position, Quaternion.identity);
		}
		if(col.tag=="dbomb"){
			Destroy(gameObject);
			OperaSystem.score += 10;
			SoundSource.playaudio.exmedAudio();
			Instantiate(exquaivat, transform.position, Quaternion.identity);
		}
		if(col.tag=="player"){
			if(Player.opera2){
				Destroy(gameObject);
				OperaSystem.score += 10;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
	}
}
