/*
 * A collectible that drifts and cycles yellow, white and red every 1.2 seconds, blinking off for
 * 0.15 seconds at each change. colorIndex (2 to 4) is both the color and the shot level. On
 * touching the player it sets Player.dan1234 to that value, adds 15 to Player.timeDan and spawns
 * the matching starbonus entry.
 */
using UnityEngine;
using System.Collections;

public class Star : MonoBehaviour {
	public Material yellow;
	public Material white;
	public Material red;

	private int colorIndex;
	public GameObject[] starbonus;

	// Use this for initialization
	void Start () 
	{
		colorIndex=2;
		GetComponent<Renderer>().material = yellow;
		InvokeRepeating("ColorTime",1.2f,1.2f);
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Translate works in local space, so which way the star actually moves depends on its
		// rotation. Removal is checked against world y below -15.
		transform.Translate(new Vector3(0,0,-2*Time.deltaTime)); 
		if(transform.position.y < -15)
		{
			Destroy(gameObject);
		}
	}

	void OnTriggerEnter(Collider col)
	{
		if(col.tag == "player")
		{
			Player.timeDan += 15;
			SoundSource.playaudio.starAudio();
			if(colorIndex==2)
			{
				Player.dan1234 = 2;
				// starbonus is indexed by colorIndex minus 2, so the array needs at least three
				// entries.
				Instantiate(starbonus[0],col.transform.position,starbonus[0].transform.rotation);
			}
			if(colorIndex==3)
			{
				Player.dan1234 = 3;
				Instantiate(starbonus[1],col.transform.position,starbonus[1].transform.rotation);
			}
			if(colorIndex==4)
			{
				Player.dan1234 = 4;
				Instantiate(starbonus[2],col.transform.position,starbonus[2].transform.rotation);
			}
			Destroy(gameObject);
		}
	}


	void ColorTime()
	{
		StartCoroutine(RendererTime());
	}

	IEnumerator RendererTime()
	{
		yield return new WaitForSeconds(0);
		GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().enabled = true;
		// The index steps 2 → 3 → 4 → back to 2, and the material is swapped only after the blink
		// ends.
		colorIndex++;
		if(colorIndex>=5)
		{
			colorIndex=2;
		}
		if(colorIndex==2)
		{
			GetComponent<Renderer>().material = yellow;
		}
		if(colorIndex==3)
		{
			GetComponent<Renderer>().material = white;
		}
		if(colorIndex==4)
		{
			GetComponent<Renderer>().material = red;
		}
	}
}
