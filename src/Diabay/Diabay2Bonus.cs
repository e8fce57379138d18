/*
 * Weaving carrier for diabay2 with a bonus image held 0.23 units above it. It descends at 6 units
 * per second and swings between +40 and -40 degrees, flipping every 0.65 seconds. If the spawned
 * enemy is destroyed, the image is removed and baovebonus appears at the same 0.23 offset.
 */
using UnityEngine;
using System.Collections;

public class Diabay2Bonus : MonoBehaviour {
	public GameObject diabay2;
	public GameObject imagebonus;
	public GameObject baovebonus;
	bool position;
	int a;
	GameObject g;
	GameObject g2;
	float y;
	void Start () {
		// Integer Range(0, 2) yields 0 or 1, picking the first swing direction at random.
		a = Random.Range (0, 2);
		if (a == 0) {
			position = true;
		} else {
			position = false;
		}
		y = 6f;
		g=Instantiate (diabay2, transform.position, diabay2.transform.rotation);
		g2= Instantiate (imagebonus, new Vector3(transform.position.x,transform.position.y+0.23f,0f), imagebonus.transform.rotation);
		InvokeRepeating("postime",0f,0.65f);
	}
	
	void Update () {
		if (g == null) {
			Destroy (gameObject);
			Destroy (g2.gameObject);
			Instantiate (baovebonus, new Vector3(transform.position.x,transform.position.y+0.23f,0f), baovebonus.transform.rotation);
		}
		if (g != null) {
			g.transform.position = transform.position;
			g2.transform.position = transform.position+new Vector3(0f,0.23f,0f);
				}
		transform.Translate (new Vector3 (0f, -y * Time.deltaTime, 0f));
		
		// Lerp with factor 5 * deltaTime eases toward the target angle, e.g. at 60 fps it closes
		// about 8% of the remaining gap per frame.
		if (position) {
			transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0f,0f,40f),5*Time.deltaTime);
		}
		
		if (!position) {
			transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0f,0f,-40f),5*Time.deltaTime);
		}
		if (transform.position.y < -15) {
			Destroy (gameObject);
			Destroy (g.gameObject);
			Destroy (g2.gameObject);
		}
		
	}
	
	void postime(){
		StartCoroutine (pos());
	}
	
	IEnumerator pos(){
		yield return new WaitForSeconds (0f);
		if (position) {
			position=false;
		}else{
			position=true;
		}
	}
	
}
