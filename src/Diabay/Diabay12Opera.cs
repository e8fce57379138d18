/*
 * Spawns diabay1 and drags it along each frame; once another script sets opera, it moves forward
 * along its local z at 8 units per second.
 */
using UnityEngine;

public class Diabay12Opera : MonoBehaviour {
	public GameObject diabay1;
	GameObject g;
	public bool opera;
	void Start () {
		opera = false;
		g=Instantiate (diabay1, transform.position, diabay1.transform.rotation);
	}

	void Update () {
		if (opera) {
			transform.Translate (new Vector3 (0f, 0f, 8 * Time.deltaTime));
		}
		if (g == null) {
			Destroy (gameObject);
		}
		if (g != null) {
			g.transform.position = transform.position;
		}
		// Leaving the box x in [-10, 10], y in [-15, 22] removes both objects.
		if (transform.position.x < -10 || transform.position.x > 10 || transform.position.y < -15 || transform.position.y > 22) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	}
}
