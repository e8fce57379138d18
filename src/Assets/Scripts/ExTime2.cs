using UnityEngine;
using System.Collections;

public class ExTime2 : MonoBehaviour {

	public GameObject exbigtime3;
	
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
		Instantiate(exbigtime3,transform.position,Quaternion.identity);
	}
}
