using UnityEngine;

public class DanEnemy3 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	transform.Translate(new Vector3(0,0,-5f * Time.deltaTime)) ; 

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
