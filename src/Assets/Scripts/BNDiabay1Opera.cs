/*
 * Spawns three pairs of the two assigned prefabs, one pair every 0.22 seconds, on either side of
 * this object, and sets the shared counter a to 6 on Start.
 */
using UnityEngine;
using System.Collections;

public class BNDiabay1Opera : MonoBehaviour {

	public GameObject bndiabay11;
	public GameObject bndiabay12;

	public static int a;

	// Use this for initialization
	void Start () {
		a = 6;
		StartCoroutine(BNDiabayRandom());
		// The coroutine ends at about 0.66 seconds, so all three pairs spawn before this
		// two-second destroy stops it.
		Destroy(gameObject,2);

	}	
	
	// Update is called once per frame
	void Update () {

	}

	IEnumerator BNDiabayRandom()
	{
		yield return new WaitForSeconds(0.22f);
		// Each pair reads the current position, so if this object moves between waits the pair
		// follows it, 1.12 units to the right and left; z is forced to 0.
		Instantiate(bndiabay11, new Vector3(transform.position.x+1.12f, transform.position.y, 0), Quaternion.identity);
		Instantiate(bndiabay12, new Vector3(transform.position.x-1.12f, transform.position.y, 0), Quaternion.identity);
		yield return new WaitForSeconds(0.22f);
		Instantiate(bndiabay11, new Vector3(transform.position.x+1.12f, transform.position.y, 0), Quaternion.identity);
		Instantiate(bndiabay12, new Vector3(transform.position.x-1.12f, transform.position.y, 0), Quaternion.identity);
		yield return new WaitForSeconds(0.22f);
		Instantiate(bndiabay11, new Vector3(transform.position.x+1.12f, transform.position.y, 0), Quaternion.identity);
		Instantiate(bndiabay12, new Vector3(transform.position.x-1.12f, transform.position.y, 0), Quaternion.identity);
	}
}
