/*
 * An enemy bullet that flies along local z and turns once to face the player the first time its x
 * reaches 6.3 or -6.3; leaving 10 in x or 15 in y removes it.
 */
using UnityEngine;

public class DanEnemy6 : MonoBehaviour {

	private GameObject gPlayer;

	private bool opera;

	// Use this for initialization
	void Start () {
		opera = false;
	}
	
	// Update is called once per frame
	void Update () {

		transform.Translate(new Vector3(0,0,17f * Time.deltaTime)) ; 
		
		gPlayer = GameObject.FindGameObjectWithTag ("player");

		if(transform.position.x >= 6.3f || transform.position.x <= -6.3f){
				if(!opera){
					opera = true;
					// opera is set even when no player is found, so the bullet then keeps its
					// heading and never aims again.
					if(gPlayer != null)
					transform.LookAt(gPlayer.transform);
				}
		}

		if(transform.position.x < -10f || transform.position.x > 10f || transform.position.y < -15f || transform.position.y > 15f){
			Destroy(gameObject);
		}
	}
	
	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "player" && Player.opera2){
			Destroy(gameObject);
		}
	}
}
