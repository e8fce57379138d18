/*
 * A continue button: pressing plays a sound, and releasing restores timeScale, sets
 * PauseGame.opera2, locks both buttons and slides this one down until its one-second timer removes
 * it.
 */
using UnityEngine;
using System.Collections;

public class ContinueGame : MonoBehaviour {

	private bool opera;

	public GameObject exit;

	// Use this for initialization
	void Start () {
		// WaitForSeconds counts scaled time, so if timeScale is 0 this timer stalls until
		// OnMouseUp sets it back to 1.
		StartCoroutine(time());
	}
	
	// Update is called once per frame
	void Update () {
		if(opera){
			transform.position += new Vector3(0, -30 * Time.deltaTime, 0);
		}
	}

	void OnMouseDown ()
	{
		SoundSource.playaudio.selectAudio();
	}
	
	void OnMouseUp ()
	{
		Time.timeScale = 1;
		PauseGame.opera2 = true;
		// Disabling both colliders blocks further clicks on this button and on exit while it
		// slides away.
		gameObject.GetComponent<BoxCollider>().enabled = false;
		exit.GetComponent<BoxCollider>().enabled = false;
		opera = true;
	}

	IEnumerator time()
	{
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
}
