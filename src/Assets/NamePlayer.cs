/*
 * Scales the object once at start from the screen height and holds a static player name that other
 * code can read.
 */
using UnityEngine;

public class NamePlayer : MonoBehaviour {

	public static string nameplayer;
	
	// Use this for initialization
	void Start () {
	
		
		// Heights from 481 to 959 match no band, so the scale set in the scene stays.
		if (Screen.height >= 2560) {
			transform.localScale = new Vector3(3f, 3f, 3f);
		}
		
		if (Screen.height >= 1920 && Screen.height < 2560) {
			transform.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		}
		
		if (Screen.height >= 1600 &&  Screen.height < 1920) {
			transform.localScale = new Vector3(2f, 2f, 2f);
		}
		
		if (Screen.height >= 1200 &&  Screen.height < 1600) {
			transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
		}
		
		if (Screen.height >= 960 && Screen.height < 1200) {
			transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
		}
		
		if (Screen.height <= 480) {
			transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		}
		
		// Each Start resets the shared static name, so a name set earlier is lost when another
		// instance starts.
		nameplayer = "no name";	
	
	}
		

	
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// A null argument falls back to the default name, so nameplayer is never left null by this
	/// method.
	/// </summary>
	public void nameP (string a) {
	
		if (a == null) {
			nameplayer = "no name";
		} else {
			nameplayer = a;
		}
		
	}


}
