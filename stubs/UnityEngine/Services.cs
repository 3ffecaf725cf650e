// Stand-in for the engine's services: Time, Input, Application, PlayerPrefs, Resources, Screen,
// Camera, GUI and Debug. The host sets the input for each frame, the screen size and the save file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { None, Escape }

	public static class Time
	{
		internal static float levelLoadTime;

		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		public static float timeSinceLevelLoad { get { return time - levelLoadTime; } }
	}

	/// <summary>Buttons, axes and keys as the host holds them this frame.</summary>
	public static class Input
	{
		static readonly HashSet<string> held = new HashSet<string>(), wasHeld = new HashSet<string>(), heldThisFrame = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>The host: holds or lets go of a button or key, from the next frame on.</summary>
		public static void Hold(string name, bool down)
		{
			if (down)
				held.Add(name);
			else
				held.Remove(name);
		}

		/// <summary>The host: sets an axis, which stays until it is set again.</summary>
		public static void SetAxis(string name, float value) { axes[name] = value; }

		internal static void Clear()
		{
			held.Clear();
			wasHeld.Clear();
			heldThisFrame.Clear();
			axes.Clear();
		}

		internal static void NextFrame()
		{
			wasHeld.Clear();
			wasHeld.UnionWith(heldThisFrame);
			heldThisFrame.Clear();
			heldThisFrame.UnionWith(held);
		}

		public static bool GetButton(string name) { return heldThisFrame.Contains(name); }
		public static bool GetButtonDown(string name) { return heldThisFrame.Contains(name) && !wasHeld.Contains(name); }
		public static bool GetButtonUp(string name) { return !heldThisFrame.Contains(name) && wasHeld.Contains(name); }
		public static bool GetKeyDown(string name) { return GetButtonDown(name); }
		public static bool GetKeyDown(KeyCode key) { return GetButtonDown(key.ToString()); }

		public static float GetAxis(string name)
		{
			float value;
			return axes.TryGetValue(name, out value) ? value : 0;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(string name) { Engine.RequestLoad(name); }
		public static void LoadLevel(int index) { Engine.RequestLoad(Engine.Scenes[index]); }
		public static void Quit() { Engine.QuitRequested = true; }
	}

	/// <summary>Saved ints and floats, kept in a plain text file of KEY=VALUE lines.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static string file;

		/// <summary>The host: names the save file and reads what it holds.</summary>
		public static void Open(string path)
		{
			file = path;
			values.Clear();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path)) {
					int eq = line.IndexOf('=');
					if (eq > 0)
						values[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
		}

		static void Set(string key, string value)
		{
			values[key] = value;
			if (file != null)
				File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
			Engine.Output("pref " + key + " = " + value);
		}

		public static void SetInt(string key, int value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetFloat(string key, float value) { Set(key, value.ToString(CultureInfo.InvariantCulture)); }

		public static int GetInt(string key, int defaultValue = 0)
		{
			string s;
			int i;
			return values.TryGetValue(key, out s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue = 0)
		{
			string s;
			float f;
			return values.TryGetValue(key, out s) && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : defaultValue;
		}

		public static void DeleteAll()
		{
			values.Clear();
			if (file != null)
				File.WriteAllText(file, "");
		}
	}

	public static class Resources
	{
		public static Object Load(string path, Type systemTypeInstance) { return Engine.Catalogue(path); }
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
	}

	public class Camera : Behaviour
	{
		public Rect rect = new Rect(0, 0, 1, 1);

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		/// <summary>The enabled camera of the first active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				GameObject go = Engine.objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy && o.GetComponent<Camera>() != null);
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
	}

	/// <summary>Nothing is drawn: colour and depth are kept, DrawTexture does nothing.</summary>
	public static class GUI
	{
		public static Color color = Color.white;
		public static int depth;

		public static void DrawTexture(Rect position, Texture image) { }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Output("log " + message); }
	}
}
