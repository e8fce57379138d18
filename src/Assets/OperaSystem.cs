/*
 * Drives the end of a run: Start resets the static score and finish, and Update watches for the
 * tagged player and the finish flag. If the player is gone, it shows game-over, stops any finish
 * sequence, and after 3 s spawns savegame if score beats GameControl's third score, otherwise
 * repeatgame, then pauses. If finish is set, it shows a congratulation, fireworks and a sound,
 * then offers the same choice.
 */
using UnityEngine;
using System.Collections;


public class OperaSystem : MonoBehaviour {
	
public static int score;
public GameObject savegame;
public GameObject repeatgame;
public GameObject gameover;
private bool opera;

private GameObject gPlayer;
public GameObject congratulation;
public GameObject firework;

public static bool finish;
private IEnumerator finishtime;

	
	// Use this for initialization
	void Start () {
	
		finish = false;
		score = 0;
		opera =  true;
	}
	
	// Update is called once per frame
	void Update () {
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		
		// opera lets this fire once; stopping finishtime keeps the finish sequence from also
		// spawning a choice.
		if (gPlayer == null && opera) {
			opera = false;
			StartCoroutine (time());
			Instantiate(gameover, new Vector3(0.5f, 1.5f, 0f), Quaternion.identity);
			if (finishtime != null) {
				StopCoroutine (finishtime);
			}
		}
		
		
		if (finish) {
			// Cleared at once so that each set starts a single coroutine.
			finish = false;
			finishtime = time2 ();
			StartCoroutine (finishtime);
		}

	}
	
	
		IEnumerator time () {
		
		yield return new WaitForSeconds (3);
		
		if (score > GameControl.control.c) {
			Instantiate (savegame, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		} else {
			Instantiate (repeatgame, new Vector3 (0f, -4f, -15f), Quaternion.identity);
		}
		yield return new WaitForSeconds (1);
		// Pauses scaled time one second after the choice appears; GameControl.Start sets it back
		// to 1.
		Time.timeScale = 0f;	
	}	
	
		IEnumerator time2 () {
		
		yield return new WaitForSeconds (3);
		Instantiate (congratulation, new Vector3(0.5f, 0.7f, 0f), Quaternion.identity);
		Instantiate (firework, new Vector3 (0f, -15f, 0f), firework.transform.rotation);
		SoundSource.playaudio.finishAudio ();
		yield return new WaitForSeconds (5);
		
		if (score > GameControl.control.c) {
			Instantiate (savegame, new Vector3 (0f, 0f, 0f), Quaternion.identity);
		} else {
			Instantiate (repeatgame, new Vector3 (0f, -4f, -15f), Quaternion.identity);
		}
	}
	
}
