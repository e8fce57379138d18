/*
 * Keeps a four-point hit counter for an enemy body and its attached parts chan1 and chan2, and
 * recolors all three red, yellow and then blue as the counter drops to 3, 2 and 1. OnTriggerEnter
 * lowers the counter by collider tag. At zero or below it destroys the enemy, adds 40 to
 * OperaSystem.score, plays the explosion sound and spawns exquaivat.
 */
using UnityEngine;

public class Quaivat2Purple : MonoBehaviour 
{
	int a; 
	public GameObject chan1, chan2,exquaivat;
	public Material colorYellow, colorBlue, colorRed;

	void Start () 
	{
		a = 4; 
	}

	void Update ()
	{
		if(a == 3)
		{
			// Reassigned on every frame while a stays at 3, not only when it changes.
			this.gameObject.GetComponent<Renderer> ().material = colorRed; 
			chan1.GetComponent<Renderer> ().material = colorRed;
			chan2.GetComponent<Renderer> ().material = colorRed;
		}
		if(a == 2)
		{
			this.gameObject.GetComponent<Renderer> ().material = colorYellow; 
			chan1.GetComponent<Renderer> ().material = colorYellow;
			chan2.GetComponent<Renderer> ().material = colorYellow;
		}
		if(a == 1)
		{
			this.gameObject.GetComponent<Renderer> ().material = colorBlue; 
			chan1.GetComponent<Renderer> ().material = colorBlue;
			chan2.GetComponent<Renderer> ().material = colorBlue;
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "dbomb") 
		{
			// A dbomb costs three points: from 4 it leaves 1 (blue), and a second dbomb takes it
			// to -2, which the <= 0 check still catches.
			a = a - 3;
			if(a <= 0)
			{  
				Destroy (this.gameObject);
				OperaSystem.score +=40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
		if (col.tag == "d3") 
		{
			a--;
			if(a <= 0)
			{  
				Destroy (this.gameObject);
				OperaSystem.score +=40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
		if (col.tag == "d1") 
		{  
			// A d1 projectile is consumed on contact, while d3 and dbomb objects are left in
			// place.
			Destroy (col.gameObject);
			a--;
			if(a <= 0)
			{  
				Destroy (this.gameObject);
				OperaSystem.score +=40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
		if (col.tag == "player") 
		{
			// Player contact kills this enemy only while Player.opera2 is true; otherwise the
			// touch is ignored.
			if (Player.opera2) 
			{
				Destroy (this.gameObject);
				OperaSystem.score +=40;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
	}
}
