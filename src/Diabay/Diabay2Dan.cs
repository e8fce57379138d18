/*
 * Turns to face the object tagged player every frame and, after one random delay of 0.7 to 4
 * seconds, fires a single danenemy1 along its current facing.
 */
using UnityEngine;
using System.Collections;

public class Diabay2Dan : MonoBehaviour {
	GameObject g;
	public GameObject danenemy1;
	void Start () {
		StartCoroutine (timedan());
	
	}
	
	void Update () {
		g = GameObject.FindGameObjectWithTag("player");
		if (g != null) {
			transform.LookAt (g.transform);
		}
	}
	
	IEnumerator timedan(){
		yield return new WaitForSeconds (Random.Range(0.7f,4));
		Instantiate (danenemy1, transform.position, transform.rotation);
		
	}
}
