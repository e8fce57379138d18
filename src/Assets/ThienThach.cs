/*
 * A falling, spinning object that leaves below y -15. It is destroyed when hit by a "d1" shot, a
 * "d3" or "dbomb" object, or by the player while Player.opera2 is true. Each hit adds 10 score,
 * plays its sound and spawns exthienthach.
 */
using UnityEngine;

public class ThienThach : MonoBehaviour {
	public GameObject exthienthach;
	private float rotateX,rotateZ;

	// Use this for initialization
	void Start () 
	{
		rotateX = Random.Range(-3f,3f);
		rotateZ = Random.Range(-3f,3f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The rotation is applied per frame, not scaled by deltaTime, so the spin rate changes
		// with frame rate while the fall speed of 10 units per second does not.
		transform.Rotate(new Vector3(rotateX,0,rotateZ));
		transform.position += new Vector3(0,-10*Time.deltaTime,0); 
		if(transform.position.y < -15)
		{
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if(col.tag == "d1")
		{
			Destroy(gameObject);
			// Only "d1" hits also destroy the other object; "d3", "dbomb" and the player survive
			// the contact.
			Destroy(col.gameObject);
			OperaSystem.score +=10;
			SoundSource.playaudio.thienthachAudio();
			Instantiate(exthienthach,transform.position,Quaternion.identity);
		}
		if(col.tag == "d3" || col.tag == "dbomb")
		{
			Destroy(gameObject);
			OperaSystem.score +=10;
			SoundSource.playaudio.thienthachAudio();
			Instantiate(exthienthach,transform.position,Quaternion.identity);
		}
		// A single collider tagged "player" is ignored unless opera2 is set, so the object passes
		// through.
		if(col.tag == "player" && Player.opera2)
		{
			Destroy(gameObject);
			OperaSystem.score +=10;
			SoundSource.playaudio.thienthachAudio();
			Instantiate(exthienthach,transform.position,Quaternion.identity);
		}
	}
}
