/*
 * Each frame shows the material for Player.intBaove: counts 0 to 2 pick that index and 3 or more
 * reuse the third, so baove needs three entries.
 */
using UnityEngine;

public class ImageBonus : MonoBehaviour {


	public Material[] baove;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// A negative count matches no branch and keeps the current material.
		if (Player.intBaove == 0) {
			gameObject.GetComponent<Renderer> ().material = baove [0];
		}
			
		if (Player.intBaove == 1) {
			gameObject.GetComponent<Renderer> ().material = baove [1];
		}

		if (Player.intBaove == 2) {
			gameObject.GetComponent<Renderer> ().material = baove [2];
		}
		
		if (Player.intBaove >= 3) {
			gameObject.GetComponent<Renderer> ().material = baove [2];
		}
			
	}
}
