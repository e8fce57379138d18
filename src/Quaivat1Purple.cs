/*
 * A target with four hit points that changes colour as it weakens and adds 40 to the score when
 * shots, bombs or the player's ship finish it.
 */
using UnityEngine;

public class Quaivat1Purple : MonoBehaviour {
	
	/// <summary>
	/// Remaining hit points, starting at 4.
	/// </summary>
	private int a;
	public GameObject chan1;
	public GameObject chan2;
	public GameObject exquaivat;
	public Material colorYellow;
	public Material colorBlue;
	public Material colorRed;
	
	void  Start (){
		a = 4;
	}
	
	void  Update (){
		// Colour shows the points left: 3 red, 2 yellow, 1 blue; at 4 the starting material stays.
		if(a==3)
		{
			gameObject.GetComponent<Renderer>().material = colorRed;
			chan1.GetComponent<Renderer>().material = colorRed;
			chan2.GetComponent<Renderer>().material = colorRed;
		}
		if(a==2)
		{
			gameObject.GetComponent<Renderer>().material = colorYellow;
			chan1.GetComponent<Renderer>().material = colorYellow;
			chan2.GetComponent<Renderer>().material = colorYellow;
		}
		if(a==1)
		{
			gameObject.GetComponent<Renderer>().material = colorBlue;
			chan1.GetComponent<Renderer>().material = colorBlue;
			chan2.GetComponent<Renderer>().material = colorBlue;
		}
	}

	void  OnTriggerEnter ( Collider  col ){
		// A dbomb removes 3 points, so a fresh target drops to 1 and a second bomb finishes it; d3
		// and d1 remove 1 each, and only the d1 bullet is destroyed.
		if(col.tag =="dbomb"){
			a-=3;
			if(a<=0){
				Destroy(gameObject);
				OperaSystem.score += 40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
		if(col.tag == "d3"){
			a--;
			if(a<=0){
				Destroy(gameObject);
				OperaSystem.score += 40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
		if(col.tag == "d1"){
			Destroy(col.gameObject);
			a--;
			if(a<=0){
				Destroy(gameObject);
				OperaSystem.score += 40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
		if(col.tag=="player"){
			// Contact with the ship kills it only while Player.opera2 is true, so during the hit
			// flash it survives.
			if(Player.opera2){
				Destroy(gameObject);
				OperaSystem.score += 40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat, transform.position, Quaternion.identity);
			}
		}
	}
}
