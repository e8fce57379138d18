/*
 * Moves a carrier along its local forward axis at 5 units per second and keeps a spawned quaivat1
 * copy on its position. After a random 0.8–1.7 s delay it fires danenemy4 every 1.5 s. The carrier
 * and its copy are removed once the copy is gone or y drops below -15.
 */
using UnityEngine;

public class Quaivat1Opera : MonoBehaviour {
	
	public GameObject quaivat1;
	public GameObject danenemy4;
	private GameObject g;
	private GameObject gPlayer;
	private float a;
	
	private void  Start (){
		g = Instantiate(quaivat1, transform.position, quaivat1.transform.rotation);
		InvokeRepeating("DanEnemy4Random", Random.Range(0.8f, 1.7f), 1.5f);
	}
	
	private void  Update (){
		// Destroying the copy elsewhere also removes this carrier on the next frame.
		if(g == null){
			Destroy(gameObject);
		}
		if(g != null){
			g.transform.position = transform.position;
		}
		transform.Translate (new Vector3(0,0,5*Time.deltaTime));
		gPlayer = GameObject.FindGameObjectWithTag("player");
		if(gPlayer != null){
			a = Vector3.Distance(transform.position, gPlayer.transform.position);
		}
		// It turns toward the player only when closer than 5.5 units and still above the player.
		if(gPlayer!=null && a<5.5f){
			if(transform.position.y > gPlayer.transform.position.y){
				transform.LookAt(gPlayer.transform);
			}
		}
		// Once below the player, Euler(90,0,0) is applied every frame, pointing local forward
		// along -y so Translate moves it straight down.
		if(gPlayer != null && transform.position.y < gPlayer.transform.position.y){
			transform.rotation = Quaternion.Euler(90f,0,0);
		}
		if(transform.position.y < -15){
			Destroy(gameObject);
			Destroy(g.gameObject);
		}
	}
	
	private void  DanEnemy4Random (){
		// Shots appear 0.4 units below the carrier, with z forced to 0.
		Instantiate(danenemy4, new Vector3 (transform.position.x, transform.position.y - 0.4f, 0), danenemy4.transform.rotation);
	}
}
