/*
 * Carrier for a quaivat3 body. It spawns the body, flies forward at 5 units per second and pins
 * the body to its own position each frame. The first time the player is within 6 units and below
 * it, the carrier turns once toward the player and enables the Animator on danenemy5 of whichever
 * Quaivat3 body script is attached. Leaving x in [-15, 15] or y in [-17, 20] destroys both carrier
 * and body.
 */
using UnityEngine;

public class Quaivat3Opera : MonoBehaviour 
{
	public GameObject quaivat3;
	GameObject g,gPlayer;
	float a;
	bool opera;

	void Start () 
	{
		opera = true;
		g = Instantiate (quaivat3, this.transform.position,quaivat3.transform.rotation ); 
	}
	void Update () 
	{
		this.transform.Translate (new Vector3 (0, 0, 5 * Time.deltaTime)); 
		if(g==null)
		{	
			Destroy (this.gameObject);
		}
		if(g!=null)
		{
			g.transform.position=this.transform.position;
		}
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		// The distance is refreshed only while a player exists, so a keeps its last value
		// otherwise; the gPlayer check below guards its use.
		if (gPlayer != null)
			a = Vector3.Distance (this.transform.position, gPlayer.transform.position);

		if (gPlayer != null && a < 6 && g != null) 
		{
			if (this.transform.position.y > gPlayer.transform.position.y && opera == true) 
			{
				this.transform.LookAt (gPlayer.transform);
				// Clearing opera makes the dive a one-time turn, and later frames keep that
				// heading.
				opera = false;
				if (g.GetComponent<Quaivat3Blue>()) 
				{
					g.GetComponent<Quaivat3Blue> ().danenemy5.GetComponent<Animator> ().enabled = true;
				}
				if (g.GetComponent<Quaivat3Yellow>()) 
				{
					g.GetComponent<Quaivat3Yellow> ().danenemy5.GetComponent<Animator> ().enabled = true;
				}
				if (g.GetComponent<Quaivat3Red>()) 
				{
					g.GetComponent<Quaivat3Red> ().danenemy5.GetComponent<Animator> ().enabled = true;
				}
				if (g.GetComponent<Quaivat3Purple>()) 
				{
					g.GetComponent<Quaivat3Purple> ().danenemy5.GetComponent<Animator> ().enabled = true;
				}
			}
		}

		if (this.transform.position.x > 15 
			|| this.transform.position.x < -15 
			|| this.transform.position.y <-17 
			|| this.transform.position.y > 20) 
		{
			Destroy (this.gameObject);
			Destroy (g.gameObject);
		}
	}
}
