/*
 * Sets the font size of this object's GUIText once at start, choosing it from the screen height in
 * pixels; Update does nothing.
 */
using UnityEngine;

public class HighScores : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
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
		// Heights from 481 to 959 match no branch, so the font size set in the scene is kept.
		if(Screen.height <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 35;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
