/*
 * Moves an enemy in from one side, pitched -35 degrees and heading inward along its local z at 4
 * units per second. On crossing x = 0 it flips the pitch to +35 degrees. It drags a companion
 * spawned from quaivat2 and fires danenemy3 0.8 units below itself every 1.8 seconds. It leaves
 * play past x = ±12 or below y = -15.
 */
using UnityEngine;

public class BNQuaivatLeftRight : MonoBehaviour
{

		public GameObject quaivat2;

		public GameObject danenemy3;

		public GameObject star;

		private GameObject g;

		private GameObject gPlayer;

		private bool opera;

		/// <summary>
		/// Shared across instances and reset to 4 by each Start; each lost companion decrements it,
		/// and a star spawns at zero or below.
		/// </summary>
		public static int a;
		
		// Use this for initialization
		void Start ()
		{
				a = 4;

				// At exactly x = 0 neither test passes and opera keeps its default false, so the
				// object is handled as starting on the left.
				if (transform.position.x > 0f) {
						opera = true;
				}
				if (transform.position.x < 0f) {
						opera = false;
				}
				if (opera) {
						transform.rotation = Quaternion.Euler (-35f, -90, 0);
				}
				if (!opera) {
						transform.rotation = Quaternion.Euler (-35f, 90, 0);
				}

				g = Instantiate (quaivat2, transform.position, quaivat2.transform.rotation);
				InvokeRepeating ("DanEnemy3Random", 0.7f, 1.8f);
		}
		
		// Update is called once per frame
		void Update ()
		{

				transform.Translate (0, 0, 4 * Time.deltaTime);

				if (opera) {
						if (transform.position.x <= 0f) {
								transform.rotation = Quaternion.Euler (35f, -90, 0);
						}
				}

				if (!opera) {
						if (transform.position.x >= 0f) {
								transform.rotation = Quaternion.Euler (35f, 90, 0);
						}
				}

				// Losing the companion is what counts as this enemy's kill.
				if (g == null) {
						Destroy (gameObject);
						a--;
						if (a <= 0) {
								Instantiate (star, transform.position, star.transform.rotation);
						}
				}			
			
				if (g != null) {
						g.transform.position = transform.position;
				}			
			
				if (transform.position.x > 12f || transform.position.x < -12f || transform.position.y < -15) {
						Destroy (gameObject);
						Destroy (g.gameObject);
				}
		}

		void DanEnemy3Random()
		{
				
				Instantiate (danenemy3, new Vector3 (transform.position.x, transform.position.y - 0.8f, 0), danenemy3.transform.rotation);
				
		}
}
