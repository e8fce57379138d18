using UnityEngine;

public class DestroyBN : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Destroy(gameObject, 10);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
