using UnityEngine;

public class Dbomb : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Destroy(gameObject,0.27f);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
