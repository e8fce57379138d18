/*
 * Moves and fires the player ship, tracks a timed shot type and a shield counter, and handles hits
 * with a flashing grace period. Shared static flags tie the parts together. `opera` is the
 * fire-ready latch: each shot clears it and the DanOpera coroutines set it again. `opera2` and
 * `opera3` gate damage and are restored by imagePlayer. `dan1234`, `timeDan` and `intBaove` are
 * public statics that other scripts can set. Each frame, Update runs the entry glide, the shot
 * timer, the shield display and the input, in that order; OnTriggerEnter handles hostile contacts.
 */
using UnityEngine;
using System.Collections;

public class Player : MonoBehaviour {
	
	public GameObject dan1;
	public GameObject dan2;
	public GameObject dan3;
	public GameObject dan4;
	public GameObject baove;
	/// <summary>
	/// Fire-ready latch: while true one shot may spawn, any shot clears it, and the matching
	/// DanOpera coroutine sets it back after its delay.
	/// </summary>
	public static bool opera;
	/// <summary>
	/// False while the hit flash runs; the enemy scripts read it and die on contact with the ship
	/// only while it is true.
	/// </summary>
	public static bool opera2;
	/// <summary>
	/// Cleared the moment a hit is accepted, so further triggers are ignored even before
	/// imagePlayer clears opera2.
	/// </summary>
	public static bool opera3;
	/// <summary>
	/// Set once the entry glide reaches y = -5; touch firing waits for it, arrow keys do not.
	/// </summary>
	public static bool opera4;
	/// <summary>
	/// Shot kind 1 to 4; Update drops it back to 1 when timeDan runs out.
	/// </summary>
	public static int dan1234;
	/// <summary>
	/// Shield charges; each accepted hit spends one instead of destroying the ship, and values 1 to
	/// 3 pick the shield material.
	/// </summary>
	public static int intBaove;
	public static float timeDan;
	public Material[] mBaove;
	public GameObject[] bonusdestroy;
	public GameObject exbig;
	public GameObject lefttrail;
	public GameObject righttrail;
	/// <summary>
	/// Makes the destruction of the two trail objects happen only once.
	/// </summary>
	private bool opera5;
	
	void  Start (){
		// Static fields keep their values when the object is recreated, so each one is reset here.
		dan1234 = 1;
		opera = true;
		opera2 = true;
		opera3 = true;
		opera4 = false;
		opera5 = true;
		timeDan=0f;
		intBaove = 0;
	}
	
	void  Update (){
		// Entry glide: below y = -5 the ship climbs 7 units per second, e.g. from -8 it takes
		// about 0.43 s; once opera4 is set the glide never runs again.
		if(!opera4){
			if(transform.position.y < -5)
			{
				transform.position += new Vector3(0,7*Time.deltaTime,0);
			}
		}
		if(transform.position.y >= -5){
			opera4 = true;
			if(opera5){
				opera5 = false;
				Destroy(lefttrail.gameObject);
				Destroy(righttrail.gameObject);
			}
		}
		//than doi dan
		if(timeDan > 0){
			timeDan -= Time.deltaTime;
		}
		// Clamps the timer and falls back to kind 1, e.g. 0.02 left with a 0.03 s frame gives
		// -0.01, which becomes 0.
		if(timeDan <= 0){
			timeDan = 0;
			dan1234 = 1;
		}
		//tam chan
		if(intBaove>0){
			// Charges 1, 2 and 3 map to mBaove[0], [1] and [2]; at zero the shield renderer is
			// hidden.
			if(intBaove == 1){
				baove.GetComponent<Renderer>().material = mBaove[0];
			}
			if(intBaove == 2){
				baove.GetComponent<Renderer>().material = mBaove[1];
			}
			if(intBaove == 3){
				baove.GetComponent<Renderer>().material = mBaove[2];
			}
			baove.GetComponent<Renderer>().enabled = true;
		}
		if(intBaove == 0){
			baove.GetComponent<Renderer>().enabled = false;
		}
		//touch PC
		if(Input.GetKey(KeyCode.UpArrow)){
			// Each arrow key both moves the ship and tries to fire. Kind 1 fires only while
			// timeDan is under 0.1; kinds 2 to 4 fire only while more than 0.1 s is left. Shots
			// spawn above the ship: 0.55 up for kinds 1 and 2, 0.95 for kind 3 and 0.74 for kind
			// 4.
			if(opera){
				if(dan1234 == 1 && timeDan < 0.1f){
					StartCoroutine(DanOpera1());
					Instantiate(dan1, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan1.transform.rotation);
					// Clearing opera blocks the other kind checks and the other key blocks, so a
					// frame yields at most one shot.
					opera = false;
				}
				if(dan1234 == 2 && timeDan > 0.1f){
					StartCoroutine(DanOpera2());
					Instantiate(dan2, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan2.transform.rotation);
					opera = false;
				}
				if(dan1234 == 3 && timeDan > 0.1f){
					StartCoroutine(DanOpera3());
					Instantiate(dan3, new Vector3 (transform.position.x, transform.position.y + 0.95f, 0), dan3.transform.rotation);
					opera = false;
				}
				if(dan1234 == 4 && timeDan > 0.1f){
					StartCoroutine(DanOpera4());
					Instantiate(dan4, new Vector3 (transform.position.x, transform.position.y + 0.74f, 0), dan4.transform.rotation);
					opera = false;
				}
			}
			// Each held key moves the ship 10 units per second; keys add, so up plus right moves
			// about 14.1 units per second diagonally.
			transform.position += new Vector3(0,10*Time.deltaTime,0);
		}
		if(Input.GetKey(KeyCode.DownArrow)){
			if(opera){
				if(dan1234 == 1 && timeDan < 0.1f){
					StartCoroutine(DanOpera1());
					Instantiate(dan1, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan1.transform.rotation);
					opera = false;
				}
				if(dan1234 == 2 && timeDan > 0.1f){
					StartCoroutine(DanOpera2());
					Instantiate(dan2, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan2.transform.rotation);
					opera = false;
				}
				if(dan1234 == 3 && timeDan > 0.1f){
					StartCoroutine(DanOpera3());
					Instantiate(dan3, new Vector3 (transform.position.x, transform.position.y + 0.95f, 0), dan3.transform.rotation);
					opera = false;
				}
				if(dan1234 == 4 && timeDan > 0.1f){
					StartCoroutine(DanOpera4());
					Instantiate(dan4, new Vector3 (transform.position.x, transform.position.y + 0.74f, 0), dan4.transform.rotation);
					opera = false;
				}
			}
			transform.position += new Vector3(0,-10*Time.deltaTime,0);
		}
		if(Input.GetKey(KeyCode.LeftArrow)){
			if(opera){
				if(dan1234 == 1 && timeDan < 0.1f){
					StartCoroutine(DanOpera1());
					Instantiate(dan1, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan1.transform.rotation);
					opera = false;
				}
				if(dan1234 == 2 && timeDan > 0.1f){
					StartCoroutine(DanOpera2());
					Instantiate(dan2, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan2.transform.rotation);
					opera = false;
				}
				if(dan1234 == 3 && timeDan > 0.1f){
					StartCoroutine(DanOpera3());
					Instantiate(dan3, new Vector3 (transform.position.x, transform.position.y + 0.95f, 0), dan3.transform.rotation);
					opera = false;
				}
				if(dan1234 == 4 && timeDan > 0.1f){
					StartCoroutine(DanOpera4());
					Instantiate(dan4, new Vector3 (transform.position.x, transform.position.y + 0.74f, 0), dan4.transform.rotation);
					opera = false;
				}
			}
			transform.position += new Vector3(-10*Time.deltaTime,0,0);
		}
		if(Input.GetKey(KeyCode.RightArrow)){
			if(opera){
				if(dan1234 == 1 && timeDan < 0.1f){
					StartCoroutine(DanOpera1());
					Instantiate(dan1, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan1.transform.rotation);
					opera = false;
				}
				if(dan1234 == 2 && timeDan > 0.1f){
					StartCoroutine(DanOpera2());
					Instantiate(dan2, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan2.transform.rotation);
					opera = false;
				}
				if(dan1234 == 3 && timeDan > 0.1f){
					StartCoroutine(DanOpera3());
					Instantiate(dan3, new Vector3 (transform.position.x, transform.position.y + 0.95f, 0), dan3.transform.rotation);
					opera = false;
				}
				if(dan1234 == 4 && timeDan > 0.1f){
					StartCoroutine(DanOpera4());
					Instantiate(dan4, new Vector3 (transform.position.x, transform.position.y + 0.74f, 0), dan4.transform.rotation);
					opera = false;
				}
			}
			transform.position += new Vector3(10*Time.deltaTime,0,0);
		}
		//touch mobile
		if(Input.touchCount>0){
			// A touch fires but does not move the ship. It fires only after entry is done and
			// while PauseGame.opera is true.
			if(opera && PauseGame.opera && opera4){
				if(dan1234 == 1 && timeDan < 0.1f){
					StartCoroutine(DanOpera1());
					Instantiate(dan1, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan1.transform.rotation);
					opera = false;
				}
				if(dan1234 == 2 && timeDan > 0.1f){
					StartCoroutine(DanOpera2());
					Instantiate(dan2, new Vector3 (transform.position.x, transform.position.y + 0.55f, 0), dan2.transform.rotation);
					opera = false;
				}
				if(dan1234 == 3 && timeDan > 0.1f){
					StartCoroutine(DanOpera3());
					Instantiate(dan3, new Vector3 (transform.position.x, transform.position.y + 0.95f, 0), dan3.transform.rotation);
					opera = false;
				}
				if(dan1234 == 4 && timeDan > 0.1f){
					StartCoroutine(DanOpera4());
					Instantiate(dan4, new Vector3 (transform.position.x, transform.position.y + 0.74f, 0), dan4.transform.rotation);
					opera = false;
				}
			}
		}
	}
	
	/// <summary>
	/// Holding a key with kind 1 fires about every 0.34 s, roughly three shots per second, because
	/// the next shot waits for this reset.
	/// </summary>
	IEnumerator  DanOpera1 (){
		yield return new WaitForSeconds(0.34f);
		opera = true;
	}
	
	IEnumerator  DanOpera2 (){
		yield return new WaitForSeconds(0.34f);
		opera = true;
	}
	
	IEnumerator  DanOpera3 (){
		yield return new WaitForSeconds(0.34f);
		opera = true;
	}
	
	IEnumerator  DanOpera4 (){
		// Kind 4 recovers a little faster, after 0.3 s.
		yield return new WaitForSeconds(0.3f);
		opera = true;
	}
	
	/// <summary>
	/// Tags qv, dane and dane2 are handled the same way. A hit counts only when opera2 and opera3
	/// are both set.
	/// </summary>
	void  OnTriggerEnter ( Collider  col ){
		if(col.tag=="qv"){
			if(opera2 && opera3){
				StartCoroutine(imagePlayer());
				// Cleared at once so another collider in the same physics step is not counted as a
				// second hit.
				opera3 = false;
				if(intBaove>0){
					intBaove--;
					// The effect follows the new count, e.g. three charges hit once leave 2 and
					// spawn bonusdestroy[2].
					if(intBaove == 2){
						Instantiate(bonusdestroy[2], transform.position, bonusdestroy[2].transform.rotation);
					}
					if(intBaove == 1){
						Instantiate(bonusdestroy[1], transform.position, bonusdestroy[1].transform.rotation);
					}
					if(intBaove == 0){
						Instantiate(bonusdestroy[0], transform.position, bonusdestroy[0].transform.rotation);
					}
					SoundSource.playaudio.bongbongAudio();
				}else{
					// With no charge left the ship is removed, which also stops its flash
					// coroutine.
					Destroy(gameObject);
					SoundSource.playaudio.playerAudio();
					Instantiate(exbig, transform.position, Quaternion.identity);
				}
			}
		}
		if(col.tag=="dane"){
			if(opera2 && opera3){
				StartCoroutine(imagePlayer());
				opera3 = false;
				if(intBaove>0){
					intBaove--;
					if(intBaove == 2){
						Instantiate(bonusdestroy[2], transform.position, bonusdestroy[2].transform.rotation);
					}
					if(intBaove == 1){
						Instantiate(bonusdestroy[1], transform.position, bonusdestroy[1].transform.rotation);
					}
					if(intBaove == 0){
						Instantiate(bonusdestroy[0], transform.position, bonusdestroy[0].transform.rotation);
					}
					SoundSource.playaudio.bongbongAudio();
				}else{
					Destroy(gameObject);
					SoundSource.playaudio.playerAudio();
					Instantiate(exbig, transform.position, Quaternion.identity);
				}
			}
		}
		if(col.tag=="dane2"){
			if(opera2 && opera3){
				StartCoroutine(imagePlayer());
				opera3 = false;
				if(intBaove>0){
					intBaove--;
					if(intBaove == 2){
						Instantiate(bonusdestroy[2], transform.position, bonusdestroy[2].transform.rotation);
					}
					if(intBaove == 1){
						Instantiate(bonusdestroy[1], transform.position, bonusdestroy[1].transform.rotation);
					}
					if(intBaove == 0){
						Instantiate(bonusdestroy[0], transform.position, bonusdestroy[0].transform.rotation);
					}
					SoundSource.playaudio.bongbongAudio();
				}else{
					Destroy(gameObject);
					SoundSource.playaudio.playerAudio();
					Instantiate(exbig, transform.position, Quaternion.identity);
				}
			}
		}
	}
	
	/// <summary>
	/// After a hit, opera2 drops after a minimal wait. The ship then blinks off and on three times
	/// in 0.2 s steps, and after about 1.2 s both damage flags return.
	/// </summary>
	IEnumerator imagePlayer(){
		yield return new WaitForSeconds(0.0001f);
		opera2= false;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		gameObject.GetComponent<Renderer>().enabled = true;
		opera2 = true;
		opera3 = true;
	}
}
