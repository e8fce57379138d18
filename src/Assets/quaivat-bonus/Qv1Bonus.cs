/*
 * Bonus carrier that spawns a quaivat1 body and a bonus image, moves both with it, and drops
 * danenemy4 every 1.5 seconds. If the body is destroyed first, the carrier removes itself and the
 * image and leaves a baovebonus object where it was. Falling below y = -15 instead removes all
 * three and leaves no baovebonus.
 */
using UnityEngine;

public class Qv1Bonus : MonoBehaviour 
{
	public GameObject quaivat1,danenemy4,imagebonus,baovebonus;
	GameObject g,gPlayer,g2;
	float a;

	void Start () 
	{
		g = Instantiate (quaivat1, this.transform.position,quaivat1.transform.rotation ); 
		g2 = Instantiate (imagebonus, this.transform.position,imagebonus.transform.rotation); 
		// The first drop comes after a random 0.8–1.7 seconds, so carriers spawned together do not
		// fire in step.
		InvokeRepeating ("DanEnemy4Random", Random.Range(0.8f,1.7f), 1.5f); 
	}

	void Update () 
	{
		if (g == null) 
		{
			Destroy (this.gameObject);
			Destroy (g2.gameObject);
			Instantiate (baovebonus, this.transform.position,baovebonus.transform.rotation); 
		}
		if (g != null) 
		{
			g.transform.position = this.transform.position;
			g2.transform.position = this.transform.position;
		}

		this.transform.Translate (new Vector3 (0, 0, 5 * Time.deltaTime)); 
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		if (gPlayer != null)
			a = Vector3.Distance (this.transform.position, gPlayer.transform.position); 
		if (gPlayer != null && a < 6.0f) 
		{
			// Turns toward the player only while within 6 units and above them; once below, the
			// next check forces a fixed (90, 0, 0) rotation.
			if (this.transform.position.y > gPlayer.transform.position.y) 
			{
				this.transform.LookAt (gPlayer.transform);
			}  
		}
		if (gPlayer != null && this.transform.position.y < gPlayer.transform.position.y) 
		{
			this.transform.rotation = Quaternion.Euler (90,0,0); 
		}
		if (this.transform.position.y < -15) 
		{
			Destroy (this.gameObject);
			Destroy (g.gameObject);
			Destroy (g2.gameObject);
		}
	}

	void DanEnemy4Random()
	{
		Instantiate (danenemy4, new Vector3(this.transform.position.x, this.transform.position.y -0.4f,0), danenemy4.transform.rotation);
	}
}
