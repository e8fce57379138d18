/*
 * Keeps a three-entry high-score table, with scores a, b, c and names a2, b2, c2, saved in
 * highscoreinfo.dat under persistentDataPath. Start publishes this instance through control, sets
 * placeholder names and loads any saved table. Save inserts OperaSystem.score with
 * NamePlayer.nameplayer at most once per instance, using n2 as the number of filled slots and n as
 * a step counter that orders the shifts, then rewrites the file. Load reads the fields in the same
 * order.
 */
using UnityEngine;
using System.IO;


public class GameControl : MonoBehaviour {

public static GameControl control;

public int a;
public int b;
public int c;
private int n;
private int n2;
public string a2;
public string b2;
public string c2;

private bool opera = true;
	
	// Use this for initialization
	void Start () {

		// Undoes the pause that OperaSystem applies at game over.
		Time.timeScale = 1f;

		control = this;
		a2 = "_ _ _";
		b2 = "_ _ _";
		c2 = "_ _ _";
		Load ();
		
	}
	
	// Update is called once per frame
	void Update () {

		
	}
	
	public void Save() {

		
		if (n2 == 0 && opera) {
			a = OperaSystem.score;
			n2++;
			opera = false;
			a2 = NamePlayer.nameplayer;
		} 
		 
		
			
		if (n2 == 1 && opera) {
			n2++;
			opera = false;
			
			// Second entry: a higher score first moves a down to b, then the n == 1 block puts the
			// new score in a.
			if (OperaSystem.score > a && n == 0) {
				n++;
				b = a;
				b2 = a2;
			} 
			
			if (n == 1) {
				n++;
				a = OperaSystem.score;
				a2 = NamePlayer.nameplayer;
			}
			
			
			if (OperaSystem.score <= a && n == 0) {
				b = OperaSystem.score;
				b2 = NamePlayer.nameplayer;
			}
		}
			
	
		// n moves 0→1→2 so that shifts run in order. For example, with a=50, b=30, c=10 and a
		// score of 40, c becomes 30 and then b becomes 40.
		if (OperaSystem.score > c && opera && n2 == 2) {
			opera = false;
		
			if (OperaSystem.score > a && n == 0) {
				n++;
				c = b;
				c2 = b2;
			} 
			if (OperaSystem.score > a && n == 1) {
				n++;
				b = a;
				b2 = a2;
			} 
            if (OperaSystem.score > a && n == 2) {
                n++;
                a = OperaSystem.score;
				a2 = NamePlayer.nameplayer;
			} 	
			if (OperaSystem.score > b && OperaSystem.score <= a && n == 0) {
				n++;
				c = b;
				c2 = b2;
			} 
			if (OperaSystem.score > b && OperaSystem.score <= a && n == 1) {
				n++;
				b = OperaSystem.score;
				b2 = NamePlayer.nameplayer;
			} 	
			if (OperaSystem.score > c && OperaSystem.score <= b && n == 0) {
				n++;
				c = OperaSystem.score;
				c2 = NamePlayer.nameplayer;
			} 	

			
		}

		
		// File.Create overwrites the whole file; the write order must match Load's reads, and null
		// names are written as empty strings.
		FileStream file = File.Create (Application.persistentDataPath +
									   "/highscoreinfo.dat");
		BinaryWriter bw = new BinaryWriter(file);
		
		bw.Write (a);
		bw.Write (b);
		bw.Write (c);
		bw.Write (n2);
		bw.Write (a2 ?? "");
		bw.Write (b2 ?? "");
		bw.Write (c2 ?? "");
		bw.Close();
	}
	public void Load() {
		
		if (File.Exists (Application.persistentDataPath + 
						 "/highscoreinfo.dat")) {
			FileStream file = File.Open (Application.persistentDataPath + "/highscoreinfo.dat", FileMode.Open);
			BinaryReader br = new BinaryReader(file);
			PlayerData data = new PlayerData();
			try {
				data.a = br.ReadInt32 ();
				data.b = br.ReadInt32 ();
				data.c = br.ReadInt32 ();
				data.n2 = br.ReadInt32 ();
				data.a2 = br.ReadString ();
				data.b2 = br.ReadString ();
				data.c2 = br.ReadString ();
			} catch (System.Exception) {
				// A short or corrupt file leaves data null, so the current values are kept.
				data = null;
			} finally {
				br.Close();
			}

			if (data != null) {
				a = data.a;
				b = data.b;
				c = data.c;
				a2 = data.a2;
				b2 = data.b2;
				c2 = data.c2;
				n2 = data.n2;
			}

		}
	}
}


/// <summary>
/// Holds the values Load reads before they are copied into GameControl.
/// </summary>
[System.Serializable]
class PlayerData {
	public int a;
	public int b;
	public int c;
	public int n2;
	public string a2;
	public string b2;
	public string c2;
}
