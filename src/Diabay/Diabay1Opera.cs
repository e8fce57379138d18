/*
 * Weaving carrier without the bonus: spawns diabay1, keeps it on its own position, and removes
 * itself when that object is destroyed or when it falls below y = -15.
 */
using UnityEngine;
using System.Collections;

public class Diabay1Opera : MonoBehaviour {
	public GameObject diabay1;
	bool position;
	int a;
	GameObject g;
	float y;
	void Start () {
		a = Random.Range (0, 2);
		if (a == 0) {
			position = true;
		} else {
			position = false;
		}
		y = 7f;
		g=Instantiate (diabay1, transform.position, diabay1.transform.rotation);
		InvokeRepeating("postime",0f,0.65f);
	}
	
	void Update () {
		if (g == null) {
			Destroy (gameObject);
		}
		if (g != null) {
			g.transform.position = transform.position;
		}
		// Translate works in local space, so the tilt from the rotation below bends the 7
		// units-per-second descent sideways.
		transform.Translate (new Vector3 (0f, -y * Time.deltaTime, 0f));
		
		if (position) {
			transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0f,0f,40f),5*Time.deltaTime);
		}
		
		if (!position) {
			transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0f,0f,-40f),5*Time.deltaTime);
		}
		if (transform.position.y < -15) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
		
	}
	
	/// <summary>
	/// Called every 0.65 seconds from Start; each call flips position, so the lerp target
	/// alternates between +40 and -40 degrees.
	/// </summary>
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
