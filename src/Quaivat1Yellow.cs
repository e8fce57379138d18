/*
 * A target with two hit points that turns blue after one shot and adds 20 to the score. A dbomb
 * destroys it at once, and so does contact with the ship outside the hit flash.
 */
using UnityEngine;

public class Quaivat1Yellow : MonoBehaviour {
	
	/// <summary>
	/// Remaining hit points, starting at 2; d1 and d3 remove one each, and the d1 bullet is
	/// destroyed too.
	/// </summary>
	private int a;
	public GameObject chan1;
	public GameObject chan2;
	public GameObject exquaivat;
	public Material colorBlue;
	
	void  Start (){
		a = 2;
	}
	
	void  Update (){
		if(a==1)
		{
			gameObject.GetComponent<Renderer>().material = colorBlue;
			chan1.GetComponent<Renderer>().material = colorBlue;
			chan2.GetComponent<Renderer>().material = colorBlue;
		}
	}

	void  OnTriggerEnter ( Collider  col ){
		if(col.tag =="dbomb"){
			Destroy(gameObject);
			OperaSystem.score += 20;
			SoundSource.playaudio.exmedAudio();
			Instantiate(exquaivat, transform.position, Quaternion.identity);
		}
		if(col.tag == "d3"){
			a--;
			if(a<=0){
				Destroy(gameObject);
				OperaSystem.score += 20;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
		if(col.tag == "d1"){
			Destroy(col.gameObject);
			a--;
			if(a<=0){
				Destroy(gameObject);
				OperaSystem.score += 20;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
		if(col.tag=="player"){
			if(Player.opera2){
				Destroy(gameObject);
				OperaSystem.score += 20;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
	}
}
