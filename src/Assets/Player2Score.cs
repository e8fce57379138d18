/*
 * Sets the GUIText font size from the screen height at start, then each frame shows
 * GameControl.control.b with leading zeros added to make five digits.
 */
using UnityEngine;

public class Player2Score : MonoBehaviour {
	private string padding;

	// Use this for initialization
	void Start () 
	{
		padding = "0000";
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
		if(Screen.height <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 17;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The padding is chosen after the text is written, so a change first shows on the next
		// frame; for example, b = 350 with padding "00" gives "00350".
		gameObject.GetComponent<GUIText>().text = padding + GameControl.control.b;
		if(GameControl.control.b >= 10 && GameControl.control.b < 100)
		{
			padding = "000";
		}
		if(GameControl.control.b >= 100 && GameControl.control.b < 1000)
		{
			padding = "00";
		}
		if(GameControl.control.b >= 1000 && GameControl.control.b < 10000)
		{
			padding = "0";
		}
		// Values of 100000 or more match no branch, so the previous padding is kept.
		if(GameControl.control.b >= 10000 && GameControl.control.b < 100000)
		{
			padding = "";
		}
	}
}
