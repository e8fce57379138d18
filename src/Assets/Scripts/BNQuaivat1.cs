/*
 * Runs an enemy that falls 5 units per second and is destroyed below y = -15. After 1 second it
 * fires a danenemy4 shot 0.4 units below itself every 1.5 seconds. A hit from d1, d3 or dbomb, or
 * player contact while Player.opera2 is set, destroys it, adds 10 score, plays a sound and spawns
 * exquaivat.
 */
using UnityEngine;

public class BNQuaivat1 : MonoBehaviour
{

		public GameObject exquaivat;

		public GameObject star;

		public GameObject danenemy4;

		/// <summary>
		/// Kill counter shared by every instance and reset to 3 by each Start; any kill leaving it
		/// at or below zero spawns star, e.g. 3→2→1→0 gives a star on the third kill.
		/// </summary>
		public static int a;

		private bool opera;

		// Use this for initialization
		void Start ()
		{
				a=3;
				InvokeRepeating ("DanEnemy4Random", 1f, 1.5f);
		}
	
		// Update is called once per frame
		void Update ()
		{ 
				transform.position += new Vector3 (0, -5f * Time.deltaTime, 0);

				if (transform.position.y < -15f) {
						Destroy (gameObject);
				}
		}
		
		void OnTriggerEnter (Collider col)
		{
				// opera stops a second trigger in the same frame from counting again before
				// Destroy takes effect; only d1 hits also destroy the projectile.
				if (col.tag == "d1" && !opera) {
						opera = true;
						Destroy (gameObject);
			
						Destroy (col.gameObject);
			
						OperaSystem.score += 10;

						SoundSource.playaudio.exmedAudio();
			
						Instantiate (exquaivat, transform.position, Quaternion.identity);

						a--;
						if (a <= 0) {
								Instantiate (star, transform.position, star.transform.rotation);
						}
				}
				if ((col.tag == "d3" || col.tag == "dbomb") && !opera) {
						opera = true;
						Destroy (gameObject);
			
						OperaSystem.score += 10;

						SoundSource.playaudio.exmedAudio();
			
						Instantiate (exquaivat, transform.position, Quaternion.identity);

						a--;                                                           
						if (a <= 0) {
								Instantiate (star, transform.position, star.transform.rotation);
						}
				}
		
				if (col.tag == "player" && Player.opera2 && !opera) {
						opera = true;
						Destroy (gameObject);
			
						OperaSystem.score += 10;

						SoundSource.playaudio.exmedAudio();
			
						Instantiate (exquaivat, transform.position, Quaternion.identity);

						a--;                                                           
						if (a <= 0) {
								Instantiate (star, transform.position, star.transform.rotation);
						}
				}
		}

		void DanEnemy4Random()
		{
				 
				Instantiate(danenemy4, new Vector3(transform.position.x, transform.position.y-0.4f, 0), danenemy4.transform.rotation);

		}
}
