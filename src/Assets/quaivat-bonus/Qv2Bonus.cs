/*
 * Bonus version of the side-entering carrier. It spawns a quaivat2 body plus a bonus image 0.21
 * units below it and moves forward at 4 units per second. timePosition runs three phases through
 * b: after 2 seconds it starts tracking the player's x and repeated danenemy3 drops, and 10
 * seconds later it stops the drops and tilts to a fixed exit angle. Killing the body leaves a
 * baovebonus object, while leaving x in [-12, 12] or going below y = -15 removes carrier, body and
 * image.
 */
using UnityEngine;
using System.Collections;

public class Qv2Bonus : MonoBehaviour 
{
	public GameObject quaivat2,danenemy3,imagebonus,baovebonus; 
	GameObject g,gPlayer,g2;
	int a,b;
	bool opera;

	void Start () 
	{
		b=1; 
		StartCoroutine (timePosition ());
		if(this.transform.position.x >0)
		{
			opera = true;
		}
		if(this.transform.position.x <0)
		{
			opera = false;
		}
		if(opera == true)
		{
			this.transform.rotation = Quaternion.Euler (-35,-90,0); 
		}
		if(opera == false)
		{
			this.transform.rotation = Quaternion.Euler (-35,90,0); 
		}
		g = Instantiate (quaivat2, this.transform.position,quaivat2.transform.rotation); 
		g2 = Instantiate (imagebonus, new Vector3 (this.transform.position.x, this.transform.position.y -0.21f,0),imagebonus.transform.rotation); 
	}

	void Update () 
	{
		this.transform.Translate (0, 0, 4 * Time.deltaTime); 
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		if (b == 2 && gPlayer != null) 
		{
			// Unlike the non-bonus carrier, it aims straight at the player's x with no 1.5-unit
			// side offset.
			this.transform.LookAt(new Vector3(gPlayer.transform.position.x,this.transform.position.y,0));
		}
		if (b == 3) 
		{
			if (opera == true) 
			{
				// Flips the pitch from -35 to 35 while keeping the spawn-side yaw.
				this.transform.rotation = Quaternion.Euler (35, -90, 0); 
			}
			if (opera == false) 
			{
				this.transform.rotation = Quaternion.Euler (35, 90, 0); 
			}
		}
		if (g == null) 
		{
			Destroy (this.gameObject);
			Destroy (g2.gameObject);
			Instantiate (baovebonus, new Vector3 (this.transform.position.x, this.transform.position.y -0.21f,0),baovebonus.transform.rotation); 
		}
		if (g != null) 
		{
			g.transform.position = this.transform.position;
			// Keeps the image at the same 0.21-unit offset below the carrier that it was spawned
			// with.
			g2.transform.position = this.transform.position + new Vector3(0,-0.21f,0);
		}
		if (this.transform.position.x > 12 
			|| this.transform.position.x < -12 
			|| this.transform.position.y < -15) 
		{
			Destroy (this.gameObject);
			Destroy (g.gameObject);
			Destroy (g2.gameObject);
		}
	}

	IEnumerator timePosition()
	{
		yield return new WaitForSeconds (2); 
		b = 2; 
		// The first-drop delay and the repeat interval are each drawn once here, so one carrier
		// fires at a steady rate.
		InvokeRepeating ("DanEnemy3Random", Random.Range(0.3f,1.0f), Random.Range(1.7f,2.5f));
		yield return new WaitForSeconds (10);
		b = 3; 
		// CancelInvoke with no argument stops every pending Invoke on this component, which here
		// is only the danenemy3 drop.
		CancelInvoke ();
	}

	void DanEnemy3Random()
	{
		Instantiate (danenemy3, new Vector3(this.transform.position.x, this.transform.position.y -0.8f,0), danenemy3.transform.rotation);
	}
}
