using UnityEngine;

public class DanEnemy4 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate(new Vector3(-12f * Time.deltaTime,0,0)) ; 

	if(transform.position.y < -15f){
		Destroy(gameObject);
	}
	}
	
	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "player" && Player.opera2){
			Destroy(gameObject);
		}
	}
}
