/*
 * Moves a pickup along its local z axis, shows a material matching Player.intBaove each frame, and
 * on touching the player raises that shared counter up to 3 and spawns the matching effect.
 */
using UnityEngine;

public class BaoveBonus : MonoBehaviour {

	public GameObject[] bonusbaove;

	public Material[] baove;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3(0, 0, -4f * Time.deltaTime));

		// This test uses world y, so the pickup only reaches it if its rotation turns local -z
		// toward world -y.
		if (transform.position.y < -15f) {
			Destroy(gameObject);
		}

		if (Player.intBaove == 0) {
			gameObject.GetComponent<Renderer> ().material = baove [0];
		}
		
		if (Player.intBaove == 1) {
			gameObject.GetComponent<Renderer> ().material = baove [1];
		}
		
		if (Player.intBaove == 2) {
			gameObject.GetComponent<Renderer> ().material = baove [2];
		}
		
		// Counts of 3 or more reuse the third material, so baove needs at least three entries; a
		// negative count leaves the material unchanged.
		if (Player.intBaove >= 3) {
			gameObject.GetComponent<Renderer> ().material = baove [2];
		}
	}
	
	void OnTriggerEnter (Collider col)
	{
		if(col.tag == "player"){
			SoundSource.playaudio.extraAudio();
			// At 3 the pickup still plays its sound and is removed, but the counter and effects
			// stay the same; for example, a count of 1 becomes 2 and spawns bonusbaove[1].
			if(Player.intBaove <3){
				Player.intBaove++;
			
				if(Player.intBaove == 1){
					Instantiate(bonusbaove[0],transform.position,bonusbaove[0].transform.rotation);
                }
			
				if(Player.intBaove == 2){
					Instantiate(bonusbaove[1],transform.position,bonusbaove[1].transform.rotation);
                }
			
				if(Player.intBaove == 3){
					Instantiate(bonusbaove[2],transform.position,bonusbaove[2].transform.rotation);
                }
			}
			Destroy(gameObject);
		}
	}
}
