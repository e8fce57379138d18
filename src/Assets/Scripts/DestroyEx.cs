using UnityEngine;

public class DestroyEx : MonoBehaviour {


	// Use this for initialization
	void Start () {
		// The effect is removed 2 seconds after it appears.
		Destroy(gameObject,2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
