/*
 * Drives a rock that spins 3 degrees per frame about x, sinks 5 units per second and is removed
 * below y = -15. A hit from d1, d3 or dbomb, or player contact while Player.opera2 is set,
 * destroys it once. The hit adds 10 score, plays its sound, spawns exthienthach and counts down c,
 * spawning star at zero or below.
 */
using UnityEngine;

public class BNThienThach : MonoBehaviour {

	public GameObject exthienthach;

	public GameObject star;
	
	private float a;
	
	private float b;

	/// <summary>
	/// Shared by every instance and reset to 3 by each Start, so a star appears on the third hit
	/// counted since the latest Start.
	/// </summary>
	public static int c;

	private bool opera;

	// Use this for initialization
	void Start () {
		c = 3;
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(new Vector3(-3, 0, 0));
		transform.position += new Vector3(0, -5 * Time.deltaTime, 0);
		if(transform.position.y < -15f){
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter (Collider col)
	{
		// opera keeps a second trigger in the same frame from scoring again; only this d1 branch
		// also destroys the projectile.
		if(col.tag == "d1" && !opera){
			opera = true;
			Destroy(gameObject);
				
			Destroy(col.gameObject);
				
			OperaSystem.score +=10;
			
			SoundSource.playaudio.thienthachAudio();
				
			Instantiate(exthienthach,transform.position,Quaternion.identity);

			c--;
			if (c <= 0) {
					Instantiate (star, transform.position, star.transform.rotation);
			}
		}
		
		if((col.tag == "d3" || col.tag == "dbomb") && !opera){
			opera = true;
			Destroy(gameObject);
				
			OperaSystem.score +=10;
			
			SoundSource.playaudio.thienthachAudio();
				
			Instantiate(exthienthach,transform.position,Quaternion.identity);

			c--;
			if (c <= 0) {
					Instantiate (star, transform.position, star.transform.rotation);
			}
			
		}
		
		if(col.tag == "player" && Player.opera2 && !opera){
			opera = true;
			Destroy(gameObject);
				
			OperaSystem.score +=10;
			
			SoundSource.playaudio.thienthachAudio();
				
			Instantiate(exthienthach,transform.position,Quaternion.identity);

			c--;
			if (c <= 0) {
					Instantiate (star, transform.position, star.transform.rotation);
			}
		}
		
	}
}
