/*
 * Slides the quit button in from the left, then pins it in place and enables clicking; a press
 * plays a sound, and a release disables both buttons and quits half a second later.
 */
using UnityEngine;
using System.Collections;

public class QuitGame : MonoBehaviour 
{
	public AudioClip select;
	public GameObject playgame;

	void Start () 
	{
	}
	void Update () 
	{
		if(this.transform.position.x < 0 && PlayGame.opera == false)
		{
			this.transform.position += new Vector3(30*Time.deltaTime,0,0);
		}
		if(this.transform.position.x >=0 && PlayGame.opera == false)
		{
			// Snapping to x 0 removes any overshoot left by the last frame's step.
			this.transform.position = new Vector3(0,-7,-15);
			this.gameObject.GetComponent<BoxCollider> ().enabled = true;
		}
	}
	void OnMouseDown () 
	{
		AudioSource.PlayClipAtPoint (select, new Vector3 (0f, 0f, -20f),0.3f);
	}

	void OnMouseUp () 
	{
		StartCoroutine (time ());
		// Setting the shared flag stops both movement checks in Update.
		PlayGame.opera = true;
		this.gameObject.GetComponent<BoxCollider> ().enabled = false;
		playgame.GetComponent<BoxCollider> ().enabled = false;
	}

	IEnumerator time()
	{
		yield return new WaitForSeconds (0.5f);
		Application.Quit ();    //Hàm thoát game.
	}
}
