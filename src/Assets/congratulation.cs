/*
 * Types the word onto a GUIText one letter at a time, then blinks it. The font size is chosen once
 * from the screen height before the coroutine starts. Nothing runs in Update, so the whole effect
 * lives in the time coroutine: a one-frame wait, 13 letter steps 0.1 seconds apart, then three
 * blinks of half-second off and on phases. The whole sequence takes about 4.3 seconds and leaves
 * the text visible.
 */
using UnityEngine;
using System.Collections;

public class congratulation : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		// Uses the same height bands as the stage title, scaled down to about 0.71 of those sizes.
		// For example, 224 becomes 160 at 2560 pixels and above. Heights from 481 to 959 keep the
		// component's own font size.
		if(Screen.height>=2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 160;
		}
		if(Screen.height>=1920 && Screen.height<2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 120;
		}
		if(Screen.height>=1600 && Screen.height<1920)
		{
			gameObject.GetComponent<GUIText>().fontSize = 100;
		}
		if(Screen.height>=1200 && Screen.height<1600)
		{
			gameObject.GetComponent<GUIText>().fontSize = 75;
		}
		if(Screen.height>=960 && Screen.height<1200)
		{
			gameObject.GetComponent<GUIText>().fontSize = 60;
		}
		if(Screen.height <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 25;
		}
		StartCoroutine(time());
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	IEnumerator time()
	{
		// A zero-second wait still suspends until the next frame, so the first letter appears one
		// frame after Start.
		yield return new WaitForSeconds(0);
		// Assigning rather than appending here wipes any text preset on the component before the
		// letters build up.
		gameObject.GetComponent<GUIText>().text = "C";
		yield return new WaitForSeconds(0.1f);
		// Each later step appends to the current text, so anything else writing this GUIText
		// during the sequence would end up mixed into the word.
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "O";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "N";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "G";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "R";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "A";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "T";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "U";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "L";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "A";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "T";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "I";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "O";
		yield return new WaitForSeconds(0.1f);
		gameObject.GetComponent<GUIText>().text = gameObject.GetComponent<GUIText>().text + "N";
		// The half-second pause after the last letter is the first of six, toggling enabled three
		// times off and on.
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		gameObject.GetComponent<GUIText>().enabled = true;
	}
}
