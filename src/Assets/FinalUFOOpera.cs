/*
 * Runs a boss sequence: it spawns the finalufo prefab, keeps that instance on this object every
 * frame, and moves this object according to bands of FinalUFO.hp. From 240 down, 40-hp bands
 * alternate between hovering 5 units above the player and following the player's x at height 8.
 * Below 40 it turns toward the player and advances. Entering some bands starts a spawner once,
 * guarded by a flag, and three of the repeating spawners are cancelled a few hp before their band
 * ends. When the spawned instance is gone, this object destroys itself.
 */
using UnityEngine;


public class FinalUFOOpera : MonoBehaviour {

public GameObject finalufo;
public GameObject danenemy1;
public GameObject danenemy4;
private GameObject g;

private GameObject gPlayer;
private GameObject gx;
private float a;
private float b;
private bool opera;
private bool opera2;
private bool opera3;
private bool opera4;
private bool opera5;
private bool opera6;
private bool opera7;
private bool opera8;

public GameObject diabay2opera;
public GameObject qv1operaPurple;
public GameObject qv3operaPurple;
public GameObject diabay2Baove;



// Use this for initialization
void Start () {
	
	g = Instantiate (finalufo, transform.position, finalufo.transform.rotation);
}

// Update is called once per frame
void Update () {
	
	// Destroy is deferred until after the current frame's updates, so the rest of this Update
	// still runs one last time.
	if (g == null) {
		Destroy(this.gameObject);
	}
	
	if (g != null) {
		g.transform.position = transform.position;
	}
	
	// One-shot latch: the first time y drops to 9 or below, opera enables clamping for good, and
	// opera2 stops the latch from running again.
	if (transform.position.y <= 9f && !opera2) {
		opera = true;
		opera2 = true;
	}
	
	if (opera) {
		// Clamps y into [-10, 9.3] and forces z to 0; for example, y = 12 becomes 9.3.
		transform.position = new Vector3(transform.position.x, Mathf.Clamp (transform.position.y, -10f, 9.3f), 0f);
	}
	
	gPlayer = GameObject.FindGameObjectWithTag ("player");
	if (gPlayer == null) {
		return;
	}
	
	if (FinalUFO.hp >= 240) {
		// A t of 5/distance × deltaTime moves about 5 units per second whatever the distance. For
		// example, at distance 10 with deltaTime 0.02, t = 0.01, a step of 0.1. At distance 0, t
		// is infinite, and Lerp clamps it to 1 and lands on the target.
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f), (5f / a) * Time.deltaTime);
	}
	
	if (FinalUFO.hp < 240 && FinalUFO.hp >= 200) {
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f), (5f / a) * Time.deltaTime);
		// Runs once on entering the band: one immediate diabay2Baove spawn, then diabay2opera
		// every 1.3 s.
		if (!opera8) {
			opera8 = true;
			diabay2BaoveRandom();
			InvokeRepeating ("diabay2operaRandom", 1.3f, 1.3f);
		}
	
	}
	
	if (FinalUFO.hp < 200 && FinalUFO.hp >= 160) {
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f), (5f / a) * Time.deltaTime);
	}
	
	if (FinalUFO.hp < 160 && FinalUFO.hp >= 120) {
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f), (5f / a) * Time.deltaTime);
		
		if (!opera6) {
			opera6 = true;
			InvokeRepeating ("qv1operaPurpleRandom", 0f, 5f);
		}
	}
	
	if (FinalUFO.hp < 120 && FinalUFO.hp >= 80) {
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, gPlayer.transform.position.y + 5f, 0f), (5f / a) * Time.deltaTime);
	}
	
	if (FinalUFO.hp < 80 && FinalUFO.hp >= 40) {
		a = Vector3.Distance(transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f ));
		transform.position = Vector3.Lerp (transform.position, new Vector3(gPlayer.transform.position.x, 8f, 0f), (5f / a) * Time.deltaTime);
		
		if (!opera7) {
			opera7 = true;
			InvokeRepeating ("qv3operaPurpleRandom", 0f, 1.8f);
		}
	}
	
	// Below 40 hp it faces the player and moves 5 units per second along its own forward axis
	// instead of lerping.
	if (FinalUFO.hp < 40) {
		transform.LookAt (gPlayer.transform);
		transform.Translate (new Vector3(0f, 0f, 5f * Time.deltaTime));
	
	}
	
	if (FinalUFO.hp < 40 && !opera3) {
		opera3 = true;
		// The first pair appears after 3 s, then one every 1.5 s; it is never cancelled here, so
		// it lasts as long as this object.
		InvokeRepeating ("danenemy1Random", 3f, 1.5f);	
	}
	
	// Each cancel fires 7 hp before its band's lower bound and is checked every frame. For
	// example, at hp 206 diabay2opera stops while the 200–240 movement still applies.
	if (FinalUFO.hp < 207) {
		CancelInvoke("diabay2operaRandom");
	}	
	
	if (FinalUFO.hp < 127) {
		CancelInvoke("qv1operaPurpleRandom");
	}	
	
	if (FinalUFO.hp < 47) {
		CancelInvoke("qv3operaPurpleRandom");
	}	
}

/// <summary>
/// Drops danenemy1 at the boss with its rotation and danenemy4 0.7 units below.
/// </summary>
void danenemy1Random () {
	Instantiate (danenemy1, transform.position, transform.rotation);
	Instantiate (danenemy4, new Vector3(transform.position.x, transform.position.y - 0.7f, 0f), danenemy4.transform.rotation);
}

/// <summary>
/// Spawns above the play area at a random x in [-4.2, 4.2] and y in [14, 17].
/// </summary>
void diabay2operaRandom () {
	Instantiate (diabay2opera, new Vector3(Random.Range(-4.2f, 4.2f), Random.Range(14f, 17f), 0f), diabay2opera.transform.rotation);
}

void qv1operaPurpleRandom () {
	Instantiate (qv1operaPurple, new Vector3(Random.Range(-5.7f, 5.7f), 15f, 0f), qv1operaPurple.transform.rotation);
}

void qv3operaPurpleRandom () {
	Instantiate (qv3operaPurple, new Vector3(Random.Range(-5.5f, 5.5f), 15f, 0f), qv3operaPurple.transform.rotation);
}

void diabay2BaoveRandom () {
	Instantiate (diabay2Baove, new Vector3(Random.Range(-4.2f, 4.2f), Random.Range(14f, 17f), 0f), diabay2Baove.transform.rotation);
}

}
