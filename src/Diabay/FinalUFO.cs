/*
 * Manages an enemy with a static hp of 280 and three attack phases chosen in Update: the danenemy2
 * trio every 1.5 seconds while hp is at least 200, the danenemy4 trio from 199 down to 40, and
 * below 40 the nap animation plus a delayed danenemy5 animation. Hits lower hp and shrink the
 * blood bar. The first hit that takes hp to zero or below awards 1000 points, plays the big
 * explosion, sets OperaSystem.finish and spawns score000. Materials flicker between a and b every
 * 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class FinalUFO : MonoBehaviour {
	public GameObject blood;
	public GameObject exbig;
	public GameObject nap;
	/// <summary>
	/// Health bar x scale; each hp point costs 0.0892, and 280 x 0.0892 is about 24.98, so the bar
	/// reaches near zero as hp does.
	/// </summary>
	float hpblood = 25f;

	public GameObject danenemy4;
	public GameObject danenemy41;
	public GameObject danenemy42;

	public GameObject danenemy2;
	public GameObject danenemy21;
	public GameObject danenemy22;

	
	public GameObject danenemy5;
	/// <summary>
	/// Static, so it is shared by every instance and reset to 280 by each Start.
	/// </summary>
	public static int hp;
	public Material[] a;
	public Material[] b;
	bool opera;
	bool opera2;
	bool opera3;
	bool opera4;
	bool opera5;
	public GameObject score000;
	void Start () {
		hp =280;
		opera =false;
		opera2 =false;
		opera3=false;
		opera4 =false;
		InvokeRepeating ("MaterialRandom", 0.3f, 0.3f);
		InvokeRepeating ("Danenemy212Random", 2f, 1.5f);
	}
	
	void Update () {
		blood.gameObject.transform.localScale = new Vector3 (hpblood,1.5f,1.5f);
		// Each flag makes its phase change run only once. Below 40 the danenemy4 volley is
		// cancelled, and the later check needs hp >= 40, so that volley does not restart.
		if (hp < 40&&opera4==false) {
			opera4 =true;
			nap.GetComponent<Animator>().enabled = true;
			StartCoroutine (timeDanenemy5());
			CancelInvoke ("Danenemy412Random");
		}
		if (hp < 200&&opera2==false) {
			opera2=true;
			CancelInvoke("Danenemy212Random");
		}
		if (hp <200 && hp>= 40&&opera3==false) {
			opera3=true;
			InvokeRepeating ("Danenemy412Random",1.5f,1.5f);
		}
	}
	void OnTriggerEnter(Collider col){
		if (col.tag == "dbomb") {
						hp -= 3;
						// A dbomb costs 3 hp, and 0.2678 is three single-hit bar steps.
						hpblood -= 0.2678f;
			// opera5 keeps the death rewards from repeating when more hits arrive before the
			// deferred Destroy removes this object.
			if(hp<=0 && !opera5){
				opera5 = true;
				Destroy (gameObject);
				OperaSystem.score += 1000;
				SoundSource.playaudio.exbigAudio ();
				Instantiate (exbig, transform.position, Quaternion.identity);
				RandomEnemy.a = 6;
				OperaSystem.finish = true;
				Instantiate (score000, transform.position, Quaternion.identity);
			}
				}
		if (col.tag == "d3") {
						hp --;
				hpblood -= 0.0892f;
						if (hp <= 0 && !opera5) {
				opera5 = true;
								Destroy (gameObject);
				OperaSystem.score += 1000;
				SoundSource.playaudio.exbigAudio ();
								Instantiate (exbig, transform.position, Quaternion.identity);
				RandomEnemy.a = 6;
				OperaSystem.finish = true;
				Instantiate (score000, transform.position, Quaternion.identity);
						}
				}
		if (col.tag == "d1") {
			// Only d1 projectiles are consumed on impact; d3 and dbomb hits leave the other
			// object.
			Destroy (col.gameObject);
			hp --;
			hpblood -= 0.0892f;
			if (hp <= 0 && !opera5) {
				opera5 = true;
				Destroy (gameObject);
				OperaSystem.score += 1000;
				SoundSource.playaudio.exbigAudio ();
				Instantiate (exbig, transform.position, Quaternion.identity);
				RandomEnemy.a = 6;
				OperaSystem.finish = true;
				Instantiate (score000, transform.position, Quaternion.identity);
			}
		}
	}
	void MaterialRandom(){
		if (!opera) {
			opera=true;
			gameObject.GetComponent<Renderer>().materials =a;
		} else {
			opera=false;
			gameObject.GetComponent<Renderer>().materials =b;
		}
	}
	void Danenemy212Random(){	
			Instantiate (danenemy2,new Vector3(transform.position.x,transform.position.y-0.4f,0f), danenemy2.transform.rotation);
			Instantiate (danenemy21, new Vector3(transform.position.x,transform.position.y-0.4f,0f), danenemy21.transform.rotation);
			Instantiate (danenemy22, new Vector3(transform.position.x,transform.position.y-0.4f,0f), danenemy22.transform.rotation);

		
	}
	void Danenemy412Random(){
			Instantiate (danenemy4, new Vector3(transform.position.x,transform.position.y-0.7f,0f),danenemy4.transform.rotation);
			Instantiate (danenemy41, new Vector3(transform.position.x,transform.position.y-0.7f,0f), danenemy41.transform.rotation);
			Instantiate (danenemy42, new Vector3(transform.position.x,transform.position.y-0.7f,0f), danenemy42.transform.rotation);

		
	}

	/// <summary>
	/// Enables danenemy5's Animator three seconds after the final phase starts.
	/// </summary>
	IEnumerator timeDanenemy5(){
		yield return new WaitForSeconds (3f);
		danenemy5.GetComponent<Animator> ().enabled = true;

	}
}
