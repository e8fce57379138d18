using UnityEngine;

public class Dan1 : MonoBehaviour {


	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3(0,0,17f * Time.deltaTime)) ; 
		if(transform.position.y > 11f || transform.position.x < -7f || transform.position.x > 7f){
			gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if(transform.position.x < -10f || transform.position.x > 10f || transform.position.y < -15f || transform.position.y > 15f){
		   Destroy(gameObject);
		}
	}
	
	}
