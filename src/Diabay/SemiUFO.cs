/*
 * A boss that drops to y = 8, then slides along that line toward the player's x, fires a DanEnemy6
 * pair every 1.5 s after 2 s and launches a saucer every 4 s after 3 s. Hits cost 1 hp for d1 or
 * d3 and 3 for dbomb; at hp 0 it scores 500, explodes and hands its stage number to RandomEnemy's
 * statics.
 */
using UnityEngine;

public class SemiUFO : MonoBehaviour {
	public GameObject exbig;
	public GameObject danenemy6;
	public GameObject diabay12operaPlayer;
	public int hp;
	public int stage;
	GameObject gPlayer;
	float a;
	bool opera;
	void Start () {
		opera = false;
		InvokeRepeating ("Danenemy6Random", 2f, 1.5f);
		InvokeRepeating ("Diabay12Random", 3f, 4f);
	}

	void Update () {
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		if (transform.position.y > 8f) {
			transform.position += new Vector3 (0f, -5 * Time.deltaTime, 0f);
		}
		if (transform.position.y <= 8f && gPlayer != null) {
			a = Vector3.Distance (transform.position, new Vector3 (gPlayer.transform.position.x, 8f, 0f));
			// The step is t times a, which is 2 times deltaTime, so it moves 2 units a second at
			// any distance; for example a = 4 and deltaTime = 0.02 give t = 0.01 and a 0.04-unit
			// step.
			transform.position = Vector3.Lerp (transform.position, new Vector3 (gPlayer.transform.position.x, 8f, 0f), (2f / a) * Time.deltaTime);
		}
	}
	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			Destroy (col.gameObject);
			hp --;
		}
		if (col.tag == "d3") {
			hp --;
		}
		if (col.tag == "dbomb") {
			hp -= 3;
		}
		if (hp <= 0 && !opera) {
			opera = true;
			Destroy (gameObject);
			OperaSystem.score += 500;
			SoundSource.playaudio.exbigAudio ();
			Instantiate (exbig, transform.position, Quaternion.identity);
			RandomEnemy.a = stage;
			RandomEnemy.opera = true;
		}
	}
	void Danenemy6Random(){
		Instantiate (danenemy6, transform.position, Quaternion.Euler (20f, 90f, 0f));
		Instantiate (danenemy6, transform.position, Quaternion.Euler (20f, -90f, 0f));
	}
	void Diabay12Random(){
		Instantiate (diabay12operaPlayer, transform.position, diabay12operaPlayer.transform.rotation);
	}
}
