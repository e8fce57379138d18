/*
 * Shows a stage title as a GUIText whose position is in viewport coordinates. It eases the title
 * toward the upper middle of the screen, and after three seconds slides it off to the right. One
 * second later it destroys the object. The wording follows RandomEnemy.a each frame, and the font
 * size is picked once from the screen height.
 */
using UnityEngine;
using System.Collections;

public class Stage : MonoBehaviour {
	private float distance;
	private bool opera;

	// Use this for initialization
	void Start () 
	{
		StartCoroutine(time());
		// Screen heights from 481 to 959 match no branch, so the font size set on the component is
		// kept.
		if(Screen.height>=2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 224;
		}
		if(Screen.height>=1920 && Screen.height<2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 168;
		}
		if(Screen.height>=1600 && Screen.height<1920)
		{
			gameObject.GetComponent<GUIText>().fontSize = 140;
		}
		if(Screen.height>=1200 && Screen.height<1600)
		{
			gameObject.GetComponent<GUIText>().fontSize = 105;
		}
		if(Screen.height>=960 && Screen.height<1200)
		{
			gameObject.GetComponent<GUIText>().fontSize = 84;
		}
		if(Screen.height <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 35;
		}
	}

	// Update is called once per frame
	void Update ()
	{
		if(!opera)
		{
			distance = Vector3.Distance(transform.position,new Vector3(0.5f,0.7f,0));
			// The lerp factor grows as the gap shrinks. At distance 0.5 and 60 fps, t is 4 ×
			// 0.0167 ≈ 0.067. Once distance drops below 2 × deltaTime, t exceeds 1, Lerp clamps
			// it, and the label lands exactly on the target.
			transform.position = Vector3.Lerp(transform.position,new Vector3(0.5f,0.7f,0),(2/distance)*Time.deltaTime); 
		}
		
		if(opera)
		{
			distance = Vector3.Distance(transform.position,new Vector3(2f,0.7f,0));
			transform.position = Vector3.Lerp(transform.position,new Vector3(2f,0.7f,0),(2/distance)*Time.deltaTime); 
		}

		// Values of a outside 1 to 5 leave whatever text the component already had.
		if(RandomEnemy.a == 1)
		{
			gameObject.GetComponent<GUIText>().text = "STAGE 1";
		}
		if(RandomEnemy.a == 2)
		{
			gameObject.GetComponent<GUIText>().text = "STAGE 2";
		}
		if(RandomEnemy.a == 3)
		{
			gameObject.GetComponent<GUIText>().text = "STAGE 3";
		}
		if(RandomEnemy.a == 4)
		{
			gameObject.GetComponent<GUIText>().text = "STAGE 4";
		}
		if(RandomEnemy.a == 5)
		{
			gameObject.GetComponent<GUIText>().text = "FINAL STAGE";
		}
	}

	IEnumerator time()
	{
		yield return new WaitForSeconds(3);
		// Switching opera redirects the Update movement to x = 2, which is past the right edge of
		// the viewport.
		opera = true;
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
}
