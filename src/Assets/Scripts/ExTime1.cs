using UnityEngine;
using System.Collections;

public class ExTime1 : MonoBehaviour {

	public GameObject exbigtime2;

	// Use this for initialization
	void Start () {
		Destroy(gameObject,2);
		StartCoroutine(time());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator time(){
		yield return new WaitForSeconds(0.3f);
		Instantiate(exbigtime2,transform.position,Quaternion.identity);
	}
}
