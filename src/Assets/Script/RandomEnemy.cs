using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RandomEnemy : MonoBehaviour {
public GameObject diabay1opera, diabay2opera;
public GameObject thienthach1, thienthach3;
public GameObject diabay3opera;
public GameObject qv1operaBlue;
public GameObject qv1operaYellow;
public GameObject qv1operaRed;
public GameObject qv1operaPurple;
public GameObject qv2operaBlue;
public GameObject qv2operaYellow;
public GameObject qv2operaRed;
public GameObject qv2operaPurple;
public GameObject qv3operaBlue;
public GameObject qv3operaYellow;
public GameObject qv3operaRed;
public GameObject qv3operaPurple;
public GameObject semiUFO1;
public GameObject semiUFO13;
public GameObject semiUFO2;
public GameObject semiUFO23;
public GameObject finalUFO;
public GameObject bnThienthach;
public GameObject bnDiabay1opera;
public GameObject bnQuaivat1opera;
public GameObject bnQuaivat2opera;
public GameObject diabay1Baove;
public GameObject diabay2Baove;
public GameObject diabay3Baove;
public GameObject qv1BaoveBlue;
public GameObject qv1BaoveYellow;
public GameObject qv1BaoveRed;
public GameObject qv2BaoveBlue;
public GameObject qv2BaoveYellow;
public GameObject qv2BaoveRed;
public GameObject qv3BaoveBlue;
public GameObject qv3BaoveYellow;
public GameObject qv3BaoveRed;
public static int a;
public static bool opera;
public GameObject stage;
public GameObject meteors;
	// Use this for initialization
	void Start () {
		opera = true;
		a = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if (a == 1 && opera) {
			opera = false;
			StartCoroutine (stage1 ());
		}
		if (a == 2 && opera) {
			opera = false;
			StartCoroutine (stage2 ());
		}
		if (a == 3 && opera) {
			opera = false;
			StartCoroutine (stage3 ());
		}
		if (a == 4 && opera) {
			opera = false;
			StartCoroutine (stage4 ());
		}
		if (a == 5 && opera) {
			opera = false;
			StartCoroutine (finalstage ());
		}
	}
	void diabay1operaRandom () {
		Instantiate (diabay1opera, new Vector3 (Random.Range (-4.2f, 4.2f), Random.Range(14.0f,17.0f), 0), 
			diabay1opera.transform.rotation);
	}
	void diabay2operaRandom () {
		Instantiate (diabay2opera, new Vector3 (Random.Range (-4.2f, 4.2f), Random.Range(14.0f,17.0f), 0), 
			diabay2opera.transform.rotation);
	}
	void thienthach1Random () {
		Instantiate (thienthach1, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			thienthach1.transform.rotation);
	}
	void thienthach3Random () {
		Instantiate (thienthach3, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			thienthach3.transform.rotation);
	}
	void diabay3Random () {
		int random = Random.Range (0, 2);
		if (random == 0) {
			Instantiate (diabay3opera, new Vector3 (7, 15, 0), 
				diabay3opera.transform.rotation);
		} else {
			Instantiate (diabay3opera, new Vector3 (-7, 15, 0), 
				diabay3opera.transform.rotation);
		}
	}
	void qv1operaBlueRandom () {
		Instantiate (qv1operaBlue, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1operaBlue.transform.rotation);
	}
	void qv1operaYellowRandom () {
		Instantiate (qv1operaYellow, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1operaYellow.transform.rotation);
	}
	void qv1operaRedRandom () {
		Instantiate (qv1operaRed, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1operaRed.transform.rotation);
	}
	void qv1operaPurpleRandom () {
		Instantiate (qv1operaPurple, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1operaPurple.transform.rotation);
	}
	void qv2operaBlueRandomRight05 () {
		Instantiate (qv2operaBlue, new Vector3 (10, 0.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomRight_10 () {
		Instantiate (qv2operaBlue, new Vector3 (10, -1f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft05 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, 0.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft_10 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, -1f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomRight_25 () {
		Instantiate (qv2operaBlue, new Vector3 (10, -2.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomRight_40 () {
		Instantiate (qv2operaBlue, new Vector3 (10, -4, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft_25 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, -2.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft_40 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, -4, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomRight_55 () {
		Instantiate (qv2operaBlue, new Vector3 (10, -5.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomRight_70 () {
		Instantiate (qv2operaBlue, new Vector3 (10, -7, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft_55 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, -5.5f, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaBlueRandomLeft_70 () {
		Instantiate (qv2operaBlue, new Vector3 (-10, -7, 0), 
			qv2operaBlue.transform.rotation);
	}
	void qv2operaYellowRandomRight05 () {
		Instantiate (qv2operaYellow, new Vector3 (10, 0.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomRight_10 () {
		Instantiate (qv2operaYellow, new Vector3 (10, -1f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft05 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, 0.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft_10 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, -1f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomRight_25 () {
		Instantiate (qv2operaYellow, new Vector3 (10, -2.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomRight_40 () {
		Instantiate (qv2operaYellow, new Vector3 (10, -4, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft_25 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, -2.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft_40 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, -4, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomRight_55 () {
		Instantiate (qv2operaYellow, new Vector3 (10, -5.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomRight_70 () {
		Instantiate (qv2operaYellow, new Vector3 (10, -7, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft_55 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, -5.5f, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaYellowRandomLeft_70 () {
		Instantiate (qv2operaYellow, new Vector3 (-10, -7, 0), 
			qv2operaYellow.transform.rotation);
	}
	void qv2operaRedRandomRight05 () {
		Instantiate (qv2operaRed, new Vector3 (10, 0.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomRight_10 () {
		Instantiate (qv2operaRed, new Vector3 (10, -1f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft05 () {
		Instantiate (qv2operaRed, new Vector3 (-10, 0.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft_10 () {
		Instantiate (qv2operaRed, new Vector3 (-10, -1f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomRight_25 () {
		Instantiate (qv2operaRed, new Vector3 (10, -2.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomRight_40 () {
		Instantiate (qv2operaRed, new Vector3 (10, -4, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft_25 () {
		Instantiate (qv2operaRed, new Vector3 (-10, -2.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft_40 () {
		Instantiate (qv2operaRed, new Vector3 (-10, -4, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomRight_55 () {
		Instantiate (qv2operaRed, new Vector3 (10, -5.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomRight_70 () {
		Instantiate (qv2operaRed, new Vector3 (10, -7, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft_55 () {
		Instantiate (qv2operaRed, new Vector3 (-10, -5.5f, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaRedRandomLeft_70 () {
		Instantiate (qv2operaRed, new Vector3 (-10, -7, 0), 
			qv2operaRed.transform.rotation);
	}
	void qv2operaPurpleRandomBlue () {
		Instantiate (qv2operaPurple, new Vector3 (-11.5f, -1f, 0), 
			qv2operaPurple.transform.rotation);
		Instantiate (qv2operaPurple, new Vector3 (11.5f, -1f, 0), 
			qv2operaPurple.transform.rotation);
	}
	void qv2operaPurpleRandomYellow () {
		Instantiate (qv2operaPurple, new Vector3 (-11.5f, -4, 0), 
			qv2operaPurple.transform.rotation);
		Instantiate (qv2operaPurple, new Vector3 (11.5f, -4, 0), 
			qv2operaPurple.transform.rotation);
	}
	void qv2operaPurpleRandomRed () {
		Instantiate (qv2operaPurple, new Vector3 (-11.5f, -7, 0), 
			qv2operaPurple.transform.rotation);
		Instantiate (qv2operaPurple, new Vector3 (11.5f, -7, 0), 
			qv2operaPurple.transform.rotation);
	}
	void qv3operaBlueRandom () {
		Instantiate (qv3operaBlue, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3operaBlue.transform.rotation);
	}
	void qv3operaYellowRandom () {
		Instantiate (qv3operaYellow, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3operaYellow.transform.rotation);
	}
	void qv3operaRedRandom () {
		Instantiate (qv3operaRed, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3operaRed.transform.rotation);
	}
	void qv3operaPurpleRandom () {
		Instantiate (qv3operaPurple, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3operaPurple.transform.rotation);
	}
	void semiUFO1Random () {
		Instantiate (semiUFO1, new Vector3 (0, 15, 0), 
			semiUFO1.transform.rotation);
	}
	void semiUFO13Random () {
		Instantiate (semiUFO13, new Vector3 (0, 15, 0), 
			semiUFO13.transform.rotation);
	}
	void semiUFO2Random () {
		Instantiate (semiUFO2, new Vector3 (0, 15, 0), 
			semiUFO2.transform.rotation);
	}
	void semiUFO23Random () {
		Instantiate (semiUFO23, new Vector3 (0, 15, 0), 
			semiUFO23.transform.rotation);
	}
	void finalUFORandom () {
		Instantiate (finalUFO, new Vector3 (0, 17, 0), 
			finalUFO.transform.rotation);
	}
	void thienthachRandomStar () {
		Instantiate (bnThienthach, new Vector3 (0, 15, 0), 
			bnThienthach.transform.rotation);
	}
	void diabay1operaRandomStar () {
		Instantiate (bnDiabay1opera, new Vector3 (Random.Range (-5f, 5f), 15, 0), 
			bnDiabay1opera.transform.rotation);
	}
	void quaivat1operaRandomStar () {
		Instantiate (bnQuaivat1opera, new Vector3 (0, 15, 0), 
			bnQuaivat1opera.transform.rotation);
	}
	void quaivat2operaRandomStar () {
		Instantiate (bnQuaivat2opera, new Vector3 (0, Random.Range(-7f,-2f), 0), 
			bnQuaivat2opera.transform.rotation);
	}
	void diabay1BaoveRandom () {
		Instantiate (diabay1Baove, new Vector3 (Random.Range (-4.2f, 4.2f), 15, 0), 
			diabay1Baove.transform.rotation);
	}
	void diabay2BaoveRandom () {
		Instantiate (diabay2Baove, new Vector3 (Random.Range (-4.2f, 4.2f), 
			Random.Range(14.0f,17.0f), 0), 
			diabay2Baove.transform.rotation);
	}
	void diabay3BaoveRandom () {
		int random = Random.Range (0, 2);
		if (random == 0) {
			Instantiate (diabay3Baove, new Vector3 (7, 15, 0), 
				diabay3Baove.transform.rotation);
		} else {
			Instantiate (diabay3Baove, new Vector3 (-7, 15, 0), 
				diabay3Baove.transform.rotation);
		}
	}
	void qv1BaoveBlueRandom () {
		Instantiate (qv1BaoveBlue, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1BaoveBlue.transform.rotation);
	}
	void qv1BaoveYellowRandom () {
		Instantiate (qv1BaoveYellow, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1BaoveYellow.transform.rotation);
	}
	void qv1BaoveRedRandom () {
		Instantiate (qv1BaoveRed, new Vector3 (Random.Range (-5.7f, 5.7f), 15, 0), 
			qv1BaoveRed.transform.rotation);
	}
	void qv2BaoveBlueRandomRight () {
		Instantiate (qv2BaoveBlue, new Vector3 (10, -1f, 0), 
			qv2BaoveBlue.transform.rotation);
	}
	void qv2BaoveBlueRandomLeft () {
		Instantiate (qv2BaoveBlue, new Vector3 (-10, -1f, 0), 
			qv2BaoveBlue.transform.rotation);
	}
	void qv2BaoveBlueRandomRight_70 () {
		Instantiate (qv2BaoveBlue, new Vector3 (10, -7, 0), 
			qv2BaoveBlue.transform.rotation);
	}
	void qv2BaoveYellowRandomRight () {
		Instantiate (qv2BaoveYellow, new Vector3 (10, -4, 0), 
			qv2BaoveYellow.transform.rotation);
	}
	void qv2BaoveYellowRandomLeft () {
		Instantiate (qv2BaoveYellow, new Vector3 (-10, -4, 0), 
			qv2BaoveYellow.transform.rotation);
	}
	void qv2BaoveYellowRandomRight_70 () {
		Instantiate (qv2BaoveYellow, new Vector3 (10, -7, 0), 
			qv2BaoveYellow.transform.rotation);
	}
	void qv2BaoveRedRandomRight () {
		Instantiate (qv2BaoveRed, new Vector3 (10, -7, 0), 
			qv2BaoveRed.transform.rotation);
	}
	void qv2BaoveRedRandomLeft () {
		Instantiate (qv2BaoveRed, new Vector3 (-10, -7, 0), 
			qv2BaoveRed.transform.rotation);
	}
	void qv3BaoveBlueRandom () {
		Instantiate (qv3BaoveBlue, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3BaoveBlue.transform.rotation);
	}
	void qv3BaoveYellowRandom () {
		Instantiate (qv3BaoveYellow, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3BaoveYellow.transform.rotation);
	}
	void qv3BaoveRedRandom () {
		Instantiate (qv3BaoveRed, new Vector3 (Random.Range (-5.5f, 5.5f), 15, 0), 
			qv3BaoveRed.transform.rotation);
	}
	IEnumerator stage1 () {
		yield return new WaitForSeconds (3f);
		Instantiate (stage, new Vector3 (-1, 0.7f, 0), Quaternion.identity);
		SoundSource.playaudio.wall1Audio ();
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		InvokeRepeating ("diabay1operaRandom", 0, 0.45f);
		yield return new WaitForSeconds (19f);
		diabay1operaRandomStar ();
		yield return new WaitForSeconds (1.2f);
		CancelInvoke ();
		yield return new WaitForSeconds (1.5f);
		InvokeRepeating ("diabay1operaRandom", 0, 0.38f);
		yield return new WaitForSeconds (19f);
		diabay1operaRandomStar ();
		yield return new WaitForSeconds (1.2f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		InvokeRepeating ("diabay1operaRandom", 0, 0.9f);
		InvokeRepeating ("diabay2operaRandom", 0.5f, 1.3f);
		yield return new WaitForSeconds (9f);
		diabay1operaRandomStar ();
		yield return new WaitForSeconds (1.2f);
		CancelInvoke ();
		yield return new WaitForSeconds (1.5f);
		InvokeRepeating ("diabay2operaRandom", 0, 0.65f);
		yield return new WaitForSeconds (20f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		thienthachRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("thienthach1Random", 0, 1.4f);
		InvokeRepeating ("thienthach3Random", 0.7f, 1.4f);
		InvokeRepeating ("diabay2operaRandom", 0, 1.3f);
		yield return new WaitForSeconds (10f);
		CancelInvoke ();
		thienthachRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("thienthach1Random", 0, 0.6f);
		InvokeRepeating ("thienthach3Random", 0.3f, 0.6f);
		yield return new WaitForSeconds (20f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (0);
		diabay3BaoveRandom ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("thienthach1Random", 0, 1.4f);
		InvokeRepeating ("thienthach3Random", 0.7f, 1.4f);
		InvokeRepeating ("diabay3Random", 1f, 3f);
		yield return new WaitForSeconds (10f);
		CancelInvoke ();
		thienthachRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("diabay3Random", 0, 1f);
		yield return new WaitForSeconds (20f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		diabay3BaoveRandom ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("diabay3Random", 0, 3f);
		InvokeRepeating ("qv1operaRedRandom", 1f, 3f);
		yield return new WaitForSeconds (10);
		CancelInvoke ();
		yield return new WaitForSeconds (1);
		InvokeRepeating ("qv1operaRedRandom", 0, 1.7f);
		yield return new WaitForSeconds (10);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		diabay1operaRandomStar ();
		yield return new WaitForSeconds (2);
		semiUFO1Random ();
	}
	IEnumerator stage2 () {
		yield return new WaitForSeconds (2f);
		#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID || UNITY_WP8 || UNITY_IPHONE || UNITY_WINDOWS_PHONE
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		#endif
		yield return new WaitForSeconds (1f);
		Instantiate (stage, new Vector3 (-1, 0.7f, 0), Quaternion.identity);
		SoundSource.playaudio.wall2Audio ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		InvokeRepeating ("diabay2operaRandom", 0, 0.65f);
		yield return new WaitForSeconds (15f);
		CancelInvoke ();
		yield return new WaitForSeconds (.65f);
		diabay2BaoveRandom ();
		yield return new WaitForSeconds (.65f);
		InvokeRepeating ("diabay2operaRandom", 0, 0.65f);
		yield return new WaitForSeconds (25f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (.65f);
		diabay2BaoveRandom ();
		yield return new WaitForSeconds (1f);
		InvokeRepeating ("thienthach1Random", 0, 1.4f);
		InvokeRepeating ("thienthach3Random", 0.7f, 1.4f);
		InvokeRepeating ("diabay2operaRandom", 0, 1.3f);
		yield return new WaitForSeconds (10f);
		CancelInvoke ();
		thienthachRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("thienthach1Random", 0, 0.6f);
		InvokeRepeating ("thienthach3Random", 0.3f, 0.6f);
		yield return new WaitForSeconds (25f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		diabay3BaoveRandom ();
		yield return new WaitForSeconds (1f);
		InvokeRepeating ("thienthach1Random", 0, 1.4f);
		InvokeRepeating ("thienthach3Random", 0.7f, 1.4f);
		InvokeRepeating ("diabay3Random", 2f, 3f);
		yield return new WaitForSeconds (10f);
		CancelInvoke ();
		thienthachRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("diabay3Random", 0, 0.9f);
		yield return new WaitForSeconds (30f);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (.9f);
		diabay3BaoveRandom ();
		yield return new WaitForSeconds (.9f);
		InvokeRepeating ("diabay3Random", 0, 3f);
		qv2operaRedRandomLeft05 ();
		qv2operaRedRandomRight_10 ();
		yield return new WaitForSeconds (4);
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_40 ();
		yield return new WaitForSeconds (4);
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_70 ();
		yield return new WaitForSeconds (7);
		CancelInvoke ();
		yield return new WaitForSeconds (3);
		qv2operaRedRandomRight05 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_40 ();
		qv2operaRedRandomRight_55 ();
		qv2operaRedRandomRight_70 ();
		yield return new WaitForSeconds (12f);
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3);
		thienthachRandomStar ();
		yield return new WaitForSeconds (2);
		semiUFO13Random ();
	}
	IEnumerator stage3 () {
		yield return new WaitForSeconds (2f);
		#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID || UNITY_WP8 || UNITY_IPHONE || UNITY_WINDOWS_PHONE
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		#endif
		yield return new WaitForSeconds (1f);
		Instantiate (stage, new Vector3 (-1, 0.7f, 0), Quaternion.identity);
		SoundSource.playaudio.wall3Audio ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		InvokeRepeating ("qv1operaBlueRandom", 0, 0.85f);
		yield return new WaitForSeconds (20);
		CancelInvoke ();
		yield return new WaitForSeconds (0.85f);
		InvokeRepeating ("qv1operaYellowRandom", 0, 1.45f);
		yield return new WaitForSeconds (20);
		CancelInvoke ();
		yield return new WaitForSeconds (2);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv1operaRedRandom", 0, 1.65f);
		yield return new WaitForSeconds (30);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		qv2operaBlueRandomRight_70 ();
		qv2operaBlueRandomRight_55 ();
		qv2operaBlueRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaBlueRandomLeft_10 ();
		qv2operaBlueRandomLeft05 ();
		yield return new WaitForSeconds (5f);
		qv2operaBlueRandomRight_25 ();
		qv2operaBlueRandomRight_10 ();
		qv2operaBlueRandomRight05 ();
		qv2operaBlueRandomLeft_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaBlueRandomLeft_40 ();
		yield return new WaitForSeconds (5);
		qv2operaBlueRandomRight_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaBlueRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaBlueRandomRight_10 ();
		qv2operaBlueRandomLeft05 ();
		yield return new WaitForSeconds (5f);
		qv2operaYellowRandomRight_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaBlueRandomLeft05 ();
		yield return new WaitForSeconds (7f);
		qv2operaYellowRandomRight_70 ();
		qv2operaYellowRandomRight_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaYellowRandomLeft_10 ();
		qv2operaYellowRandomLeft05 ();
		yield return new WaitForSeconds (7f);
		qv2operaYellowRandomRight_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaYellowRandomRight05 ();
		qv2operaYellowRandomLeft_70 ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaYellowRandomLeft_40 ();
		yield return new WaitForSeconds (7f);
		qv2operaYellowRandomRight_70 ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaYellowRandomLeft05 ();
		yield return new WaitForSeconds (7f);
		quaivat2operaRandomStar ();
		yield return new WaitForSeconds (4f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaBlueRandomRight_10 ();
		qv2operaBlueRandomLeft05 ();
		yield return new WaitForSeconds (7f);
		qv2operaRedRandomRight_70 ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaYellowRandomLeft05 ();
		yield return new WaitForSeconds (9f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomRight_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_10 ();
		qv2operaRedRandomLeft05 ();
		yield return new WaitForSeconds (10f);
		qv2operaRedRandomRight_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomRight05 ();
		qv2operaRedRandomLeft_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomLeft_40 ();
		yield return new WaitForSeconds (10f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft05 ();
		yield return new WaitForSeconds (10f);
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv3operaBlueRandom",0, 0.45f);
		yield return new WaitForSeconds (20);
		CancelInvoke ();
		yield return new WaitForSeconds (.45f);
		InvokeRepeating ("qv3operaYellowRandom", 0, 0.65f);
		yield return new WaitForSeconds (20);
		CancelInvoke ();
		yield return new WaitForSeconds (.65f);
		qv3BaoveYellowRandom ();
		yield return new WaitForSeconds (.65f);
		InvokeRepeating ("qv3operaRedRandom", 0, 0.75f);
		yield return new WaitForSeconds (30);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2f);
		semiUFO2Random ();
	}
	IEnumerator stage4 () {
		yield return new WaitForSeconds (2f);
		#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID || UNITY_WP8 || UNITY_IPHONE || UNITY_WINDOWS_PHONE
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		#endif
		yield return new WaitForSeconds (1f);
		Instantiate (stage, new Vector3 (-1, 0.7f, 0), Quaternion.identity);
		SoundSource.playaudio.wall4Audio ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3);
		qv1BaoveRedRandom ();
		yield return new WaitForSeconds (1.65f);
		InvokeRepeating ("qv1operaRedRandom", 0, 1.65f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2f);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("qv1operaPurpleRandom", 0, 2.5f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2f);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("qv1operaPurpleRandom", 0, 2.5f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		qv2operaRedRandomRight05 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_40 ();
		qv2operaRedRandomRight_55 ();
		qv2BaoveRedRandomRight ();
		yield return new WaitForSeconds (10);
		qv2operaRedRandomLeft05 ();
		qv2operaRedRandomLeft_10 ();
		qv2operaRedRandomRight_25 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomLeft_70 ();
		yield return new WaitForSeconds (10);
		qv2operaRedRandomRight05 ();
		qv2operaRedRandomRight_10 ();
		qv2operaPurpleRandomBlue ();
		yield return new WaitForSeconds (6f);
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_40 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (6f);
		qv2operaRedRandomRight_55 ();
		qv2BaoveRedRandomRight ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (6f);
		qv2operaRedRandomLeft05 ();
		qv2operaRedRandomLeft_10 ();
		qv2operaRedRandomRight_25 ();
		qv2operaRedRandomRight_40 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (10);
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_40 ();
		qv2operaRedRandomRight_55 ();
		qv2operaRedRandomRight_70 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (10);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft05 ();
		qv2operaPurpleRandomBlue ();
		yield return new WaitForSeconds (14f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft05 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (14f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (12f);
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (2f);
		qv3BaoveRedRandom ();
		yield return new WaitForSeconds (.75f);
		InvokeRepeating ("qv3operaRedRandom", 0, 0.75f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (.75f);
		qv3BaoveRedRandom ();
		yield return new WaitForSeconds (.75f);
		InvokeRepeating ("qv3operaPurpleRandom", 0, 1.2f);
		yield return new WaitForSeconds (50);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		quaivat2operaRandomStar ();
		yield return new WaitForSeconds (4f);
		semiUFO23Random ();
	}
	IEnumerator finalstage () {
		yield return new WaitForSeconds (2f);
		#if UNITY_EDITOR || UNITY_IOS || UNITY_ANDROID || UNITY_WP8 || UNITY_IPHONE || UNITY_WINDOWS_PHONE
		StartApp.StartAppWrapper.loadAd();
		StartApp.StartAppWrapper.showAd();
		#endif
		yield return new WaitForSeconds (1f);
		Instantiate (stage, new Vector3 (-1, 0.7f, 0), Quaternion.identity);
		SoundSource.playaudio.wall51Audio ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		InvokeRepeating ("diabay1operaRandom", 0, 0.32f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.32f);
		diabay1BaoveRandom ();
		yield return new WaitForSeconds (0.32f);
		InvokeRepeating ("diabay2operaRandom", 0, 0.57f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.57f);
		diabay2BaoveRandom ();
		yield return new WaitForSeconds (1f);
		InvokeRepeating ("thienthach1Random", 0, 0.5f);
		InvokeRepeating ("thienthach3Random", 0.25f, 0.5f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		thienthachRandomStar ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("diabay3Random", 0, 0.85f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.85f);
		diabay3BaoveRandom ();
		yield return new WaitForSeconds (2f);
		InvokeRepeating ("qv1operaBlueRandom", 0, 0.75f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv1operaYellowRandom", 0, 1.25f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv1operaRedRandom", 0, 1.45f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2);
		quaivat1operaRandomStar ();
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv1operaPurpleRandom", 0, 2.2f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (2);
		quaivat1operaRandomStar ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (4);
		qv2operaBlueRandomRight_70 ();
		qv2operaBlueRandomRight_55 ();
		qv2operaBlueRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaBlueRandomLeft_10 ();
		qv2operaBlueRandomLeft05 ();
		qv2operaPurpleRandomBlue ();
		yield return new WaitForSeconds (7f);
		qv2operaBlueRandomRight_25 ();
		qv2operaBlueRandomRight_10 ();
		qv2operaBlueRandomRight05 ();
		qv2operaBlueRandomLeft_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaBlueRandomLeft_40 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (7f);
		qv2operaBlueRandomRight_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaBlueRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaBlueRandomRight_10 ();
		qv2operaBlueRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (12f);
		qv2BaoveYellowRandomRight_70 ();
		qv2operaBlueRandomLeft_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaBlueRandomLeft_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaBlueRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (9f);
		qv2operaYellowRandomRight_70 ();
		qv2operaYellowRandomRight_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaYellowRandomLeft_10 ();
		qv2operaYellowRandomLeft05 ();
		qv2operaPurpleRandomBlue ();
		yield return new WaitForSeconds (9f);
		qv2operaYellowRandomRight_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaYellowRandomRight05 ();
		qv2operaYellowRandomLeft_70 ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaYellowRandomLeft_40 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (9f);
		qv2operaYellowRandomRight_70 ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaYellowRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaYellowRandomRight_10 ();
		qv2operaYellowRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (14f);
		qv2BaoveRedRandomRight ();
		qv2operaYellowRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaYellowRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaYellowRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (12f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomRight_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomLeft_10 ();
		qv2operaRedRandomLeft05 ();
		qv2operaPurpleRandomBlue ();
		yield return new WaitForSeconds (12f);
		qv2operaRedRandomRight_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomRight05 ();
		qv2operaRedRandomLeft_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomLeft_40 ();
		qv2operaPurpleRandomYellow ();
		yield return new WaitForSeconds (12f);
		qv2operaRedRandomRight_70 ();
		qv2operaRedRandomLeft_55 ();
		qv2operaRedRandomRight_40 ();
		qv2operaRedRandomLeft_25 ();
		qv2operaRedRandomRight_10 ();
		qv2operaRedRandomLeft05 ();
		qv2operaPurpleRandomRed ();
		yield return new WaitForSeconds (12f);
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (2);
		InvokeRepeating ("qv3operaBlueRandom", 0, 0.4f);
		yield return new WaitForSeconds (25f);
		CancelInvoke ();
		yield return new WaitForSeconds (0.4f);
		qv3BaoveBlueRandom ();
		yield return new WaitForSeconds (0.4f);
		InvokeRepeating ("qv3operaYellowRandom", 0, 0.6f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (0.6f);
		qv3BaoveYellowRandom ();
		yield return new WaitForSeconds (0.6f);
		InvokeRepeating ("qv3operaRedRandom", 0, 0.7f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		yield return new WaitForSeconds (0.7f);
		qv3BaoveRedRandom ();
		yield return new WaitForSeconds (0.7f);
		InvokeRepeating ("qv3operaPurpleRandom", 0, 1f);
		yield return new WaitForSeconds (25);
		CancelInvoke ();
		SoundSource.playaudio.wall52Audio ();
		meteors.gameObject.SetActive (false);
		meteors.gameObject.SetActive (true);
		yield return new WaitForSeconds (7);
		finalUFORandom ();
	}
}
