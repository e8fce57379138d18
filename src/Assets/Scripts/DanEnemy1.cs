using UnityEngine;

public class DanEnemy1 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate(new Vector3(0,0,10f * Time.deltaTime)) ; 
		
		if(transform.position.x < -10f || transform.position.x > 10f || transform.position.y < -15f || transform.position.y > 15f){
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
