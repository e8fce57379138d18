/*
 * Carrier for a quaivat2 body. Start picks a facing from the spawn side and creates the body, and
 * Update moves the carrier forward and pins the body to it each frame. After two seconds
 * timePosition turns on player tracking and starts repeated danenemy3 drops.
 */
using UnityEngine;
using System.Collections;

public class Quaivat2OperaPurple : MonoBehaviour 
{
	public GameObject quaivat2,danenemy3; 
	GameObject g,gPlayer;
	int a,b;
	bool opera;

	void Start () 
	{
		b=1; 
		StartCoroutine (timePosition ());
		// At x exactly 0 neither branch runs, so opera keeps its default false and the carrier
		// faces +90 like a left-side spawn.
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
	}

	void Update () 
	{
		this.transform.Translate (0, 0, 4 * Time.deltaTime); 
		gPlayer = GameObject.FindGameObjectWithTag ("player");

		if (b == 2 && gPlayer != null) 
		{
			if(opera == true)
			{
				// Aims at a point 1.5 units to the player's right, at the carrier's own height and
				// z = 0, so only the heading in the plane changes.
				this.transform.LookAt(new Vector3(gPlayer.transform.position.x +1.5f,this.transform.position.y,0));
			}
			if(opera == false)
			{
				this.transform.LookAt(new Vector3(gPlayer.transform.position.x -1.5f,this.transform.position.y,0));
			}
		}

		// Once the spawned body has been destroyed, the carrier removes itself as well.
		if (g == null) 
		{
			Destroy (this.gameObject);
		}
		if (g != null) 
		{
			g.transform.position = this.transform.position;
		}

		if (this.transform.position.x > 12 || this.transform.position.x < -12 || this.transform.position.y < -15) 
		{
			Destroy (this.gameObject);
			Destroy (g.gameObject);
		}
	}

	IEnumerator timePosition()
	{
		yield return new WaitForSeconds (2); 
		b = 2; 
		InvokeRepeating ("DanEnemy3Random", Random.Range(0.3f,1.0f), Random.Range(1.7f,2.5f));
	}

	void DanEnemy3Random()
	{
		Instantiate (danenemy3, new Vector3(this.transform.position.x, this.transform.position.y -0.8f,0), danenemy3.transform.rotation);
	}
}
