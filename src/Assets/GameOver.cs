/*
 * Sizes a GUIText font once at start from the screen height, then each frame slides the object
 * toward the fixed point (0.5, 0.7, 0).
 */
using UnityEngine;


public class GameOver : MonoBehaviour {

private float a;
	
	// Use this for initialization
	void Start () {
	
		// Heights from 481 to 959 match no band, so the font size set on the component stays.
		if (Screen.height >= 2560) {
			gameObject.GetComponent<GUIText>().fontSize = 224;
		}
	
		if (Screen.height >= 1920 && Screen.height < 2560) {
			gameObject.GetComponent<GUIText>().fontSize = 168;
		}
	
		if (Screen.height >= 1600 && Screen.height < 1920) {
			gameObject.GetComponent<GUIText>().fontSize = 140;
		}
	
		if (Screen.height >= 1200 && Screen.height < 1600) {

            gameObject.GetComponent<GUIText>().fontSize = 105;
		}
	
		if (Screen.height >= 960 && Screen.height < 1200) {
			gameObject.GetComponent<GUIText>().fontSize = 84;
		}
	
		if (Screen.height <= 480) {
			gameObject.GetComponent<GUIText>().fontSize = 35;
		}
	
	}
		
		
	
	
	// Update is called once per frame
	void Update () {
	
		a = Vector3.Distance(transform.position, new Vector3(0.5f, 0.7f, 0f));
        if (a > 0f) {
            // Since t is deltaTime/a, each step covers about deltaTime units, a steady one unit
            // per second.
            transform.position = Vector3.Lerp(transform.position, new Vector3(0.5f, 0.7f, 0f), (1f / a) * Time.deltaTime);
        }
	
	}
}
