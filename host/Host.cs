// The start: does the engine player's part. It builds the scenes, runs the frames, feeds the
// input from standard input, a command a line, and prints what the game shows.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>The scenes in build order: the splash scene first.</summary>
	public static readonly string[] SceneNames = new[] { "scriptSplashScreen", "MainMenu", "LevelSelect", "ScreenShop" }
		.Concat(Enumerable.Range(1, 30).Select(n => "Level" + n)).Concat(new[] { "THEEND" }).ToArray();

	static readonly string[] Buttons = { "Start", "SlowHalf", "ELight", "WSwitch", "Lb", "Rb" };
	static readonly string[] Axes = { "Horizontal", "Vertical", "DPadH", "DPadV" };
	static readonly string[] Keys = { "Escape", "f" };

	public static void Main(string[] args)
	{
		string scene = SceneNames[0], prefs = "prefs.txt";
		for (int i = 0; i < args.Length; i++) {
			if (args[i] == "--prefs" && i + 1 < args.Length)
				prefs = args[++i];
			else
				scene = args[i];
		}
		if (!SceneNames.Contains(scene)) {
			Console.WriteLine("unknown scene " + scene);
			return;
		}
		Start(scene, prefs, Console.WriteLine);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>Starts the game at the scene, with the saves in the file; the output goes to output.</summary>
	public static void Start(string scene, string prefsFile, Action<string> output)
	{
		Engine.Output = output;
		Engine.Scenes = SceneNames;
		Engine.Catalogue = Prefabs.Get;
		Engine.Loader = name => {
			output("scene " + name);
			Scenes.Build(name);
		};
		Engine.Reset();
		PlayerPrefs.Open(prefsFile);
		Engine.Load(scene);
	}

	/// <summary>Carries out one command; an unknown one is answered with a line that says so.</summary>
	public static void Run(string command)
	{
		string[] words = command.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		float value;
		string name = words.Length > 1 ? words[1] : "";
		switch (words[0]) {
		case "press":
			if (Buttons.Contains(name)) {
				Tap(name);
				return;
			}
			break;
		case "key":
			if (Keys.Contains(name)) {
				Tap(name);
				return;
			}
			break;
		case "hold":
		case "release":
			if (Buttons.Contains(name)) {
				Input.Hold(name, words[0] == "hold");
				return;
			}
			break;
		case "axis":
			if (Axes.Contains(name) && words.Length > 2 && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out value)) {
				Input.SetAxis(name, value);
				return;
			}
			break;
		case "wait":
			if (float.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) {
				Wait(value);
				return;
			}
			break;
		}
		Engine.Output("unknown command: " + command.Trim());
	}

	/// <summary>Runs frames for that much game time, or until the game quits.</summary>
	public static void Wait(float seconds)
	{
		for (int frames = (int)Math.Round(seconds / Engine.FrameTime); frames > 0 && !Engine.QuitRequested; frames--)
			Engine.Frame();
	}

	/// <summary>The button or key is down for one frame and up the next.</summary>
	static void Tap(string name)
	{
		Input.Hold(name, true);
		Engine.Frame();
		Input.Hold(name, false);
		Engine.Frame();
	}
}
