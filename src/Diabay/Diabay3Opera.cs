/*
 * Homing carrier without the bonus image: drags diabay3 and steers toward the player's x while
 * above the player, otherwise falling straight down. It fires danenemy2 every 1.4 seconds after a
 * 1.2 to 2.1 second delay.
 */
using UnityEngine;

public class Diabay3Opera : MonoBehaviour {
	public GameObject diabay3;
	public GameObject a;
	public GameObject danenemy2;
	GameObject g;
	GameObject gPlayer;
	void Start () {
		// Replaces the prefab reference with its clone, so Update moves and destroys only that
		// instance.
		a = Instantiate (a, transform.position, Quaternion.identity);
		g=Instantiate (diabay3, transform.position, diabay3.transform.rotation);
		InvokeRepeating("DanEnemy2Random",Random.Range(1.2f,2.1f),1.4f);
	}
	
	void Update () {
		if (g == null) {
			Destroy (gameObject);
			Destroy (a.gameObject);
		}
		if(g != null){
			g.transform.position=transform.position;
		}
		a.transform.position += new Vector3 (0f, -5 * Time.deltaTime, 0f);
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		if(gPlayer != null && transform.position.y >gPlayer.transform.position.y){
			transform.LookAt (new Vector3(gPlayer.transform.position.x,a.transform.position.y,0f));
			transform.Translate (new Vector3 (0f, 0f, 5 * Time.deltaTime));
		}
		// With no player found, or once at or below the player's height, it drops straight down at
		// 5 units per second.
		if (gPlayer == null || transform.position.y<=gPlayer.transform.position.y) {
			transform.position +=new Vector3(0f,-5*Time.deltaTime,0f);
		}
		if (transform.position.y < -15) {
			Destroy (gameObject);
			Destroy (g.gameObject);
			Destroy (a.gameObject);
		}
		
	}
	void DanEnemy2Random(){
		Instantiate(danenemy2,new Vector3(transform.position.x,transform.position.y-0.3f,0f),danenemy2.transform.rotation);
	}
}
