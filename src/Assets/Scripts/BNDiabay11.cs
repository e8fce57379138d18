/*
 * Drives an enemy that spawns a companion from diabay1 and drags it along every frame. The body
 * sinks 4 units per second and swings its z rotation between +30 and -30 degrees, with the
 * direction toggled every 1.2 seconds. When the companion is gone, it decrements the shared
 * BNDiabay1Opera.a and spawns star at zero or below.
 */
using UnityEngine;
using System.Collections;

public class BNDiabay11 : MonoBehaviour
{

		public GameObject diabay1;

		public GameObject star;

		private bool position;

		private int a;
	
		private GameObject g;

		private float y;

		// Use this for initialization
		void Start ()
		{
				position = true;
				y = 4;
				g = Instantiate (diabay1, transform.position, diabay1.transform.rotation);
				// The first call at 0 s flips position almost immediately, so this variant leans
				// first toward -30 degrees.
				InvokeRepeating ("postime", 0f, 1.2f);
		}
	
		// Update is called once per frame
		void Update ()
		{

				if (g == null) {
						BNDiabay1Opera.a--;
						if (BNDiabay1Opera.a <= 0) {
								Instantiate (star, transform.position, star.transform.rotation);
						}
						Destroy (gameObject);									
				}

				if (g != null) {
						g.transform.position = transform.position;
				}


				// Translate works in local space, so the current tilt bends the downward path
				// sideways.
				transform.Translate (new Vector3 (0, -y * Time.deltaTime, 0));
			
				if (position) {
						transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.Euler (0, 0, 30), 5f * Time.deltaTime);
				}

				if (!position) {
						transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.Euler (0, 0, -30), 5f * Time.deltaTime);
				}


				if (transform.position.y < -15f) {
						Destroy (gameObject);
						Destroy (g.gameObject);
				}
		}

		void postime ()
		{
				StartCoroutine (pos ());
		}

		IEnumerator pos ()
		{
				yield return new WaitForSeconds (0f);
				if (position) {
						position = false;
				} else {
						position = true;
				}
		}
}
