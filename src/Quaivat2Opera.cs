/*
 * Drives a carrier through three phases held in b and advanced by timePosition. For the first 2 s
 * it climbs toward the centre; for the next 10 s it steers toward the player and fires danenemy3;
 * then it dives at a fixed angle. A spawned quaivat2 copy follows its position. Both are removed
 * when the copy is gone or the carrier passes x ±12 or y -15.
 */
using UnityEngine;
using System.Collections;

public class Quaivat2Opera : MonoBehaviour {
	
	public GameObject quaivat2;
	public GameObject danenemy3;
	private int a;
	private int b;
	private GameObject g;
	private GameObject gPlayer;
	private bool opera;
	
	void  Start (){
		b = 1;
		StartCoroutine(timePosition());
		// Positive x gives yaw -90, facing -x toward the centre. An x of exactly 0 leaves opera
		// false, the same as the left side.
		if(transform.position.x > 0){
			opera = true;
		}
		if(transform.position.x < 0){
			opera = false;
		}
		if(opera){
			transform.rotation = Quaternion.Euler(-35f,-90f,0);
		}
		if(!opera){
			transform.rotation = Quaternion.Euler(-35f,90f,0);
		}
		g = Instantiate(quaivat2, transform.position, quaivat2.transform.rotation);
	}
	
	void  Update (){
		transform.Translate (0, 0, 4 * Time.deltaTime);
		gPlayer = GameObject.FindGameObjectWithTag("player");
		if(b == 2 && gPlayer!=null){
			// At or above the player's height it aims at its own height and turns only sideways;
			// below, it aims at the player's full position, with z flattened to 0.
			if(transform.position.y >= gPlayer.transform.position.y){
				transform.LookAt(new Vector3(gPlayer.transform.position.x, transform.position.y, 0));
			}else{
				transform.LookAt(new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y, 0));
			}
		}
		if(b==3){
			if(opera){
				// Pitch 35 tilts its nose down, so it dives while still heading the same way.
				transform.rotation = Quaternion.Euler(35f,-90f,0);
			}
			if(!opera){
				transform.rotation = Quaternion.Euler(35f,90f,0);
			}
		}
		if(g == null){
			Destroy(gameObject);
		}
		if(g != null){
			g.transform.position = transform.position;
		}
		if(transform.position.x > 12 || transform.position.x < -12 || transform.position.y < -15){
			Destroy(gameObject);
			Destroy(g.gameObject);
		}
	}
	
	private IEnumerator  timePosition (){
		yield return new WaitForSeconds(2f);
		b = 2;
		// Firing starts 0.3–1 s into phase 2. Its period, 1.7–2.5 s, is drawn once, and
		// CancelInvoke stops it after 10 s.
		InvokeRepeating("DanEnemy3Random", Random.Range(0.3f, 1f), Random.Range(1.7f, 2.5f));
		yield return new WaitForSeconds(10f);
		b = 3;
		CancelInvoke();
	}
	
	void  DanEnemy3Random (){
		Instantiate(danenemy3, new Vector3 (transform.position.x, transform.position.y - 0.8f, 0), danenemy3.transform.rotation);
	}
}
