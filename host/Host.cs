// The host program does Unity's part, and only that: it registers the game's scenes, loads
// "loading", runs the frames, and feeds the input that a player types, one command a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Commands run frames only through Frames, so a click, type or look happens between frames and its
/// effects show on the next wait, hold, press or touch.
/// </summary>
public static class Host
{
	static TextWriter output = Console.Out;
	static string shown;

	public static void Main()
	{
		Start(Console.Out);
		string line;
		// Input ends at the end of the stream or as soon as a command has made the game quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			Execute(line);
		}
	}

	public static void Start(TextWriter writer)
	{
		// Durations such as "0.4" then parse, and numbers print, with a dot whatever the machine's
		// locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		output = writer;
		// Cleared so that a restarted run prints its first scene again.
		shown = null;
		Scenes.Register();
		Engine.Start("loading");
		Report();
	}

	public static void Execute(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try {
			switch (words.Length == 0 ? "" : words[0]) {
			case "":
				break;
			case "wait":
				Frames(float.Parse(words[1]));
				break;
			case "hold":
				// Parsed before the key goes down, so a bad or missing duration throws while no
				// key is held.
				float holding = float.Parse(words[2]);
				Engine.Hold(Key(words[1]));
				Frames(holding);
				Engine.Release(Key(words[1]));
				break;
			case "press":
				Engine.Hold(Key(words[1]));
				// One frame with the key held, then one frame after release, in which GetKeyUp
				// sees the key before Frame clears it.
				Frames(Engine.frameTime);
				Engine.Release(Key(words[1]));
				Frames(Engine.frameTime);
				break;
			case "touch":
				// As with hold, the duration is parsed first, so a bad one leaves no touch on.
				float touching = float.Parse(words[3]);
				Engine.Touch(float.Parse(words[1]), float.Parse(words[2]));
				Frames(touching);
				Engine.EndTouch();
				break;
			case "click":
				// Any stops at the first object of that name whose click is taken; objects of that
				// name with no enabled collider are passed over.
				if (!Engine.Live().Any(g => g.name == words[1] && Engine.Click(g))) {
					output.WriteLine("nothing to click: " + words[1]);
				}
				break;
			case "type":
				NamePlayer field = Find<NamePlayer>();
				if (field != null) {
					// Drops the command word: "type  Ann " gives "Ann", and a bare "type" gives an
					// empty name.
					field.nameP(line.Trim().Substring(4).Trim());
				}
				break;
			case "save":
				// Saves only while a NamePlayer is live.
				if (Find<NamePlayer>() != null) {
					GameControl.control.Save();
				}
				break;
			case "look":
				Look();
				break;
			default:
				output.WriteLine("unknown command: " + line);
				break;
			}
		} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
			output.WriteLine("bad command: " + line);
		}
	}

	static KeyCode Key(string name)
	{
		return (KeyCode)Enum.Parse(typeof(KeyCode), name);
	}

	static void Frames(float seconds)
	{
		// Seconds round to whole frames: 0.3 gives 18, 0.016 gives 1, 0.005 gives none.
		int frames = (int)Math.Round(seconds / Engine.frameTime);
		for (int i = 0; i < frames && !Engine.quit; i++) {
			Engine.Frame();
			// Reporting after each frame prints every scene change once, as it happens.
			Report();
		}
	}

	static void Report()
	{
		if (Engine.scene != shown) {
			shown = Engine.scene;
			output.WriteLine("scene " + shown);
		}
		if (Engine.quit) {
			output.WriteLine("quit");
		}
	}

	public static T Find<T>() where T : Component
	{
		// The first T on a live object, in object order, or null if there is none.
		return Engine.Live().SelectMany(g => g.GetComponents<T>()).FirstOrDefault();
	}

	static void Look()
	{
		output.WriteLine("scene {0}  time {1:0.00}  timeScale {2}", Engine.scene, Engine.time, Time.timeScale);
		output.WriteLine("score {0}  stage {1}", OperaSystem.score, RandomEnemy.a);
		GameObject ship = GameObject.FindGameObjectWithTag("player");
		output.WriteLine(ship == null ? "ship none" : string.Format("ship {0}  weapon {1}  shield {2}", ship.transform.position, Player.dan1234, Player.intBaove));
		List<GameObject> live = Engine.Live();
		IEnumerable<string> scripts = live.SelectMany(g => g.GetComponents<MonoBehaviour>()).GroupBy(m => m.GetType().Name)
			.OrderBy(s => s.Key).Select(s => s.Key + " " + s.Count());
		output.WriteLine("scripts " + string.Join(", ", scripts));
		foreach (GUIText text in live.SelectMany(g => g.GetComponents<GUIText>()).Where(t => t.enabled)) {
			output.WriteLine("text " + text.text);
		}
	}
}
