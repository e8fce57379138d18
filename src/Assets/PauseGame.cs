/*
 * Runs a pause button. Start places the button according to the exact screen resolution. Update
 * hides it while no object tagged "player" exists and shows it again while time runs at normal
 * speed. A press clears the static opera flag and plays a sound. The release spawns the
 * playcontinue object, hides the button and stops game time. When opera2 is set, Update clears it
 * and starts a coroutine that sets opera back to true after 0.1 s.
 */
using UnityEngine;
using System.Collections;


public class PauseGame : MonoBehaviour {

public GameObject playcontinue;
public static bool opera;
public static bool opera2;
private GameObject gPlayer;
	
	// Use this for initialization
	void Start () {
		
		opera2 = false;
		
		opera = true;
		// Only exact width and height pairs are matched, so any other resolution keeps the
		// position set in the scene.
		if ((Screen.height == 854 && Screen.width == 480)  
			|| (Screen.height == 960 && Screen.width == 540) 
			|| (Screen.height == 1280 && Screen.width == 720)
			|| (Screen.height == 1920 && Screen.width == 1080)
			|| (Screen.height == 1600 && Screen.width == 900)
			|| (Screen.height == 2560 && Screen.width == 1440)
			|| (Screen.height == 2048 && Screen.width == 1152)
			|| (Screen.height == 1024 && Screen.width == 576)
			|| (Screen.height == 1366 && Screen.width == 768)
			|| (Screen.height == 3200 && Screen.width == 1800)
			|| (Screen.height == 2880 && Screen.width == 1620)
			|| (Screen.height == 1136 && Screen.width == 640)
			|| (Screen.height == 640 && Screen.width == 360)) {
			transform.position = new Vector3(5.6f, 10.9f, -15f);
		}
		
		if (Screen.height == 1024 && Screen.width == 600) {
			transform.position = new Vector3(5.9f, 10.9f, -15f);
		}
		
		if ((Screen.height == 1280 && Screen.width == 800)
			|| (Screen.height == 1024 && Screen.width == 640)
			|| (Screen.height == 1440 && Screen.width == 900)
			|| (Screen.height == 1680 && Screen.width == 1050)
			|| (Screen.height == 1920 && Screen.width == 1200)
			|| (Screen.height == 2560 && Screen.width == 1600)) {
			transform.position = new Vector3 (6.3f, 10.9f, -15f);
		}
		
		if ((Screen.height == 480 && Screen.width == 320)
			|| (Screen.height == 720 && Screen.width == 480)
			|| (Screen.height == 960 && Screen.width == 640)
			|| (Screen.height == 1280 && Screen.width == 864)
			|| (Screen.height == 1440 && Screen.width == 960)
			|| (Screen.height == 1600 && Screen.width == 1024)) {
			transform.position = new Vector3(6.7f, 10.9f, -15f);
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (opera2) {
			opera2 = false;
			// WaitForSeconds counts scaled time, so while timeScale is 0 the coroutine cannot
			// finish and opera stays false until time runs again.
			StartCoroutine (time());
		}
		
		
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		
		if (gPlayer == null) {
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			gameObject.GetComponent<Renderer>().enabled = false;
		}
		
		// A pause sets timeScale to 0, which keeps the button hidden. Restoring timeScale to 1
		// shows it again on the next frame.
		if (Time.timeScale == 1f && gPlayer != null) {
			gameObject.GetComponent<BoxCollider>().enabled = true;
			gameObject.GetComponent<Renderer>().enabled = true;
		}
	}
	
	void OnMouseDown () {
		opera = false;
		SoundSource.playaudio.selectAudio ();
	}
	
	void OnMouseUp () {
		Instantiate (playcontinue, new Vector3(0f, -4f, -15f), Quaternion.identity);
		gameObject.GetComponent<BoxCollider>().enabled = false;
		gameObject.GetComponent<Renderer>().enabled = false;
		
		// The button is hidden before time stops, because Update only shows it again once
		// timeScale returns to 1.
		Time.timeScale = 0f;
	}
	IEnumerator time () {
		yield return new WaitForSeconds (0.1f);
		opera = true;
	}
}
