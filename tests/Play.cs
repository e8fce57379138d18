using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world: tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the host, as a player would, from the loading screen.
static class Play
{
	public static StringWriter output;
	static readonly string folder = Path.Combine(Path.GetTempPath(), "spaceshooter-tests");

	// A new run, with an empty data folder but for this high-score file, if any.
	public static void Start(byte[] highscores = null)
	{
		// Each run starts from an empty folder, so no high scores carry over between tests.
		if (Directory.Exists(folder)) {
			Directory.Delete(folder, true);
		}
		Directory.CreateDirectory(folder);
		if (highscores != null) {
			File.WriteAllBytes(Path.Combine(folder, "highscoreinfo.dat"), highscores);
		}
		// Saves go to the test folder instead of the user's data folder.
		Application.persistentDataPath = folder;
		// A fixed seed, so spawns and random delays repeat from run to run.
		UnityEngine.Random.InitState(7);
		output = new StringWriter();
		Host.Start(output);
	}

	// From the loading screen through Play, with the ship risen to its place.
	public static void StartGame(byte[] highscores = null)
	{
		Start(highscores);
		// 1.1 s lets the Play button slide in and take the click; 1.2 s covers the 0.5 s scene
		// load and the ship's rise.
		Run("wait 1.1", "click Play", "wait 1.2");
	}

	public static void Run(params string[] commands)
	{
		foreach (string command in commands) {
			Host.Execute(command);
		}
	}

	public static T Live<T>() where T : Component
	{
		return Host.Find<T>();
	}

	public static int Count<T>() where T : Component
	{
		// Counts components, so an object with two of T counts twice.
		return Engine.Live().Sum(g => g.GetComponents<T>().Length);
	}

	public static int Count(string script)
	{
		return Engine.Live().SelectMany(g => g.GetComponents<MonoBehaviour>()).Count(m => m.GetType().Name == script);
	}

	public static List<string> Texts()
	{
		// Only enabled texts, in the engine's object order.
		return Engine.Live().SelectMany(g => g.GetComponents<GUIText>()).Where(t => t.enabled).Select(t => t.text).ToList();
	}

	public static GameObject Ship { get { return GameObject.FindGameObjectWithTag("player"); } }
	public static RandomEnemy Enemies { get { return Live<RandomEnemy>(); } }
	public static GameObject Dbomb { get { return Live<Player>().dan4.GetComponent<Dan4>().dbomb; } }

	public static GameObject Spawn(GameObject prefab, float x, float y)
	{
		// Keeps the prefab's rotation; only the position is given.
		return Object.Instantiate(prefab, new Vector3(x, y, 0f), prefab.transform.rotation);
	}

	// An enemy shot, heading down, fired into the ship.
	public static void Shoot()
	{
		GameObject shot = Enemies.finalUFO.GetComponent<FinalUFOOpera>().danenemy1;
		Object.Instantiate(shot, Ship.transform.position, Quaternion.Euler(90f, 0f, 0f));
		// 0.1 s is six frames, enough for the shot to reach the ship.
		Run("wait 0.1");
	}

	// A carrier killed just above the ship: its shield falls onto the ship.
	public static void TakeShield()
	{
		Spawn(Enemies.diabay1Baove, Ship.transform.position.x, -2.5f);
		Spawn(Dbomb, Ship.transform.position.x, -2.5f);
		// One second for the shield to reach the ship.
		Run("wait 1");
	}

	// A high-score file as GameControl.Save writes it.
	public static byte[] Table(int a, int b, int c, string a2, string b2, string c2)
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		// BinaryWriter writes each int as 4 little-endian bytes and each string with a length
		// prefix.
		writer.Write(a);
		writer.Write(b);
		writer.Write(c);
		writer.Write(2);
		writer.Write(a2);
		writer.Write(b2);
		writer.Write(c2);
		writer.Flush();
		return stream.ToArray();
	}
}
