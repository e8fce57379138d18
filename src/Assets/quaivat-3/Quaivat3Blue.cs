/*
 * One-hit enemy body worth 10 points: a d1, d3 or dbomb trigger destroys it, adds the score, plays
 * the explosion sound and spawns exquaivat, and only d1 projectiles are removed along with it.
 */
using UnityEngine;

public class Quaivat3Blue : MonoBehaviour 
{
	public GameObject exquaivat,danenemy5;

	void Start () 
	{

	}

	void Update ()
	{

	}

	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "d1") 
		{  
			Destroy (this.gameObject);
			Destroy (col.gameObject);
			OperaSystem.score +=10;
			SoundSource.playaudio.exmedAudio ();
			Instantiate(exquaivat,this.transform.position,Quaternion.identity);
		}
		if (col.tag == "d3" || col.tag == "dbomb") 
		{
			Destroy (this.gameObject);
			OperaSystem.score +=10;
			SoundSource.playaudio.exmedAudio ();
			Instantiate(exquaivat,this.transform.position,Quaternion.identity);
		}
	}
}
