using UnityEngine;

public class DanEnemy5 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "d1" || col.tag == "d4"){
			Destroy(col.gameObject);
		}
	}
}
