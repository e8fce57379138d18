using UnityEngine;

public class StarImage : MonoBehaviour {
	public Material[] dan;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Player.dan1234==1)
		{
			GetComponent<Renderer>().material = dan[0];
		}
		if(Player.dan1234==2)
		{
			GetComponent<Renderer>().material = dan[1];
		}
		if(Player.dan1234==3)
		{
			GetComponent<Renderer>().material = dan[2];
		}
		if(Player.dan1234==4)
		{
			GetComponent<Renderer>().material = dan[3];
		}
    }
}
