using UnityEngine;

public class Loadscene : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Application.LoadLevel("menu");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
