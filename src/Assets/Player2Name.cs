/*
 * Sets the GUIText font size from the screen height at start, then writes GameControl.control.b2
 * into the text every frame.
 */
using UnityEngine;

public class Player2Name : MonoBehaviour {

	// Use this for initialization
	void Start () 
	{
		if(Screen.height>=2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 112;
		}
		if(Screen.height>=1920 && Screen.height<2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 84;
		}
		if(Screen.height>=1600 && Screen.height<1920)
		{
			gameObject.GetComponent<GUIText>().fontSize = 70;
		}
		if(Screen.height>=1200 && Screen.height<1600)
		{
			gameObject.GetComponent<GUIText>().fontSize = 52;
		}
		if(Screen.height>=960 && Screen.height<1200)
		{
			gameObject.GetComponent<GUIText>().fontSize = 42;
		}
		// Heights from 481 to 959 match no branch and keep the scene's size; each size is about
		// half the HighScores size for the same height.
		if(Screen.height <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 17;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		gameObject.GetComponent<GUIText>().text = GameControl.control.b2;

	}
}
