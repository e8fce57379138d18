/*
 * Slides this button in from the right and waits for a click, then plays a sound, moves the button
 * and quitgame downward, and loads the scene "unity" half a second later.
 */
using UnityEngine;
using System.Collections;

public class PlayGame : MonoBehaviour {
	public AudioClip select;
	public GameObject quitgame;
	/// <summary>
	/// Static, so every instance shares one flag; Start clears it and OnMouseUp sets it.
	/// </summary>
	public static bool opera;

	// Use this for initialization
	void Start () 
	{
		opera = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(transform.position.x>0 && opera == false)
		{
			transform.position += new Vector3(-30f*Time.deltaTime,0,0);
		}
		// Once x reaches 0 or less, the button snaps to its rest position and its collider is
		// turned on.
		if(transform.position.x<=0 && opera == false)
		{
			transform.position = new Vector3(0f,-4f,-15f);
			gameObject.GetComponent<BoxCollider>().enabled = true;
		}
		if(opera==true)
		{
			transform.position += new Vector3(0,-30f*Time.deltaTime,0);
			quitgame.transform.position += new Vector3(0,-30f*Time.deltaTime,0);
		}
	}

	void OnMouseDown()
	{
		AudioSource.PlayClipAtPoint(select,new Vector3(0,0,-20),0.3f);
	}

	void OnMouseUp()
	{
		StartCoroutine(time());
		opera = true;
		// Turning both colliders off stops a second click from starting another load.
		gameObject.GetComponent<BoxCollider>().enabled = false;
		quitgame.GetComponent<BoxCollider>().enabled = false;
	}

	IEnumerator time()
	{
		yield return new WaitForSeconds(0.5f);
		Application.LoadLevel("unity");
	}
}
