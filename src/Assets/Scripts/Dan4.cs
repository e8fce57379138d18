/*
 * A projectile that plays its sound on Start and flies along local z, stops colliding above y 11,
 * and is removed above y 15.
 */
using UnityEngine;

public class Dan4 : MonoBehaviour {

	public GameObject dbomb;


	// Use this for initialization
	void Start () {
	SoundSource.playaudio.shot3Audio();
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate(new Vector3(0,0,14f * Time.deltaTime)) ; 
		if(transform.position.y > 11f){
			gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if(transform.position.y > 15f){
		Destroy(gameObject);
	}
	}

	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "qv"){
			// The qv object is left in place; only this projectile is destroyed.
			Instantiate(dbomb,col.transform.position,dbomb.transform.rotation);
			Destroy(gameObject);
		}
	}
}
