/*
 * On each frame with a touch, while both flags allow it, places control under the first finger and
 * starts a coroutine that moves the player toward a point 2.45 units above control.
 */
using UnityEngine;
using System.Collections;

public class ControlPlayer : MonoBehaviour {
	
	private Touch touch;

	public GameObject control;

	public GameObject player;

	private float a;

	private float b;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.touchCount>0){
			if(PauseGame.opera && Player.opera4){
				touch = Input.GetTouch(0);
				control.transform.position = GetComponent<Camera>().ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y,20f));
				a = Vector3.Distance(player.transform.position, control.transform.position + new Vector3(0, 2.45f, 0));
				// The lerp fraction b times deltaTime makes each step a times b times deltaTime,
				// which is 37 times deltaTime: a = 10 and deltaTime 0.02 give a fraction of 0.074
				// and a step of 0.74 units. Close to the target, Lerp clamps the fraction to 1 and
				// the player lands on it.
				b = 37/a;
				StartCoroutine(time());
			}
		}
	}

	IEnumerator time()
	{
		yield return new WaitForSeconds(0.001f);
		player.transform.position = Vector3.Lerp(player.transform.position, control.transform.position + new Vector3(0, 2.45f, 0), b* Time.deltaTime);
	}
}
