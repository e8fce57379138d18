/*
 * Carries a spawned diabay12opera down at 5 units per second while aiming it at the player. At y
 * <= 3.1 it sets the spawned object's opera flag and removes itself, so that object flies off
 * along the last copied heading.
 */
using UnityEngine;

public class Diabay12OperaPlayer : MonoBehaviour {
	public GameObject diabay12opera;
	GameObject g;
	GameObject gPlayer;
	void Start () {
		g=Instantiate (diabay12opera, transform.position, transform.rotation);
	}

	void Update () {
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		if (g == null) {
			Destroy (gameObject);
		}
		if (g != null) {
			g.transform.position = transform.position;
			g.transform.rotation = transform.rotation;
		}
		if (gPlayer != null) {
			transform.LookAt (gPlayer.transform);
		}
		if (transform.position.y > 3) {
			transform.position += new Vector3 (0f, -5 * Time.deltaTime, 0f);
		}
		if (transform.position.y <= 3.1f) {
			g.GetComponent<Diabay12Opera>().opera = true;
			Destroy (gameObject);
		}
	}
}
