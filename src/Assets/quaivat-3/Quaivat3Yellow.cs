/*
 * Two-point enemy body worth 20 points that turns itself and chan1/chan2 blue at 1. d1 and d3 hits
 * each remove a point, and a dbomb kills it outright. On death it scores, plays the explosion
 * sound and spawns exquaivat.
 */
using UnityEngine;

public class Quaivat3Yellow : MonoBehaviour 
{
	int a; 
	public GameObject chan1, chan2,exquaivat,danenemy5;
	public Material colorBlue;

	void Start () 
	{
		a = 2;  
	}

	void Update ()
	{
		if(a == 1)
		{
			// Set on every frame while a is 1; at 2 the prefab's own materials stay in place.
			this.gameObject.GetComponent<Renderer> ().material = colorBlue; 
			chan1.GetComponent<Renderer> ().material = colorBlue;
			chan2.GetComponent<Renderer> ().material = colorBlue;
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "dbomb") 
		{  
			Destroy (this.gameObject);
			OperaSystem.score +=20;
			SoundSource.playaudio.exmedAudio();
			Instantiate(exquaivat,this.transform.position,Quaternion.identity);
		}

		if (col.tag == "d3") 
		{
			a--;
			if(a <= 0)
			{  
				Destroy (this.gameObject);
				OperaSystem.score +=20;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
		if (col.tag == "d1") 
		{  
			Destroy (col.gameObject);
			a--;
			if(a <= 0)
			{  
				Destroy (this.gameObject);
				OperaSystem.score +=20;
				SoundSource.playaudio.exmedAudio();
				Instantiate(exquaivat,this.transform.position,Quaternion.identity);
			}
		}
	}
}
