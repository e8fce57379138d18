using UnityEngine;

public class Qv3Bonus : MonoBehaviour {
    public GameObject quaivat3;
    public GameObject imagebonus;
    public GameObject baovebonus;
    GameObject g, gPlayer, g2;
    private void Start()
    {
        // The carried enemy and its image are spawned here; the image sits 0.12 units below and
        // keeps that offset.
        g = Instantiate(quaivat3, transform.position, quaivat3.transform.rotation);
        g2 = Instantiate(imagebonus, transform.position + new Vector3(0, -0.12f, 0), imagebonus.transform.rotation);


    }
    void Update () {
        // Falls 5 units per second, independent of frame rate.
        transform.position += new Vector3(0, (-5f) * Time.deltaTime, 0);
        // Unity reports a destroyed object as null, so this fires once the carried enemy is killed
        // and drops a baovebonus in the image's place.
        if (g == null)
        {
            Destroy(gameObject);
            Destroy(g2.gameObject);
            Instantiate(baovebonus, transform.position + new Vector3(0, -0.12f, 0), baovebonus.transform.rotation);
        }
        if (g != null)
        {
            g.transform.position = transform.position;
            g2.transform.position = transform.position + new Vector3(0, -0.12f, 0);
        }
      
        // Below y = -17, the carrier and both copies are removed.
        if(transform.position.y <= -17f)
        {
            Destroy(gameObject);
            Destroy(g.gameObject);
            Destroy(g2.gameObject);
        }
	}
}
