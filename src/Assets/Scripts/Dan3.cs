using UnityEngine;

public class Dan3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	SoundSource.playaudio.shot4Audio();
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate(new Vector3(0,0,17f * Time.deltaTime)) ; 
		if(transform.position.y > 11f){
			gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if(transform.position.y > 15f){
		Destroy(gameObject);
	}
	}
	
	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "dane"){
			Destroy(col.gameObject);
		}
	}
}
