/*
 * Harness that starts the host on a scene with a temporary save file built from KEY=VALUE
 * arguments and collects every printed line. It feeds the host commands and finds components. The
 * engine state is static, so tests may not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game through the host, as the start command does, and keeps what it prints.</summary>
public sealed class Game : IDisposable
{
	public readonly List<string> Lines = new List<string>();
	public readonly string Prefs = Path.GetTempFileName();

	public Game(string scene, params string[] prefs)
	{
		// One pref per line, the format PlayerPrefs.Open reads back.
		File.WriteAllLines(Prefs, prefs);
		Host.Start(scene, Prefs, Lines.Add);
	}

	public void Run(params string[] commands)
	{
		foreach (string command in commands)
			Host.Run(command);
	}

	public T Find<T>() where T : Component
	{
		return Engine.Objects.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
	}

	public int Pref(string key) { return PlayerPrefs.GetInt(key); }

	public void Dispose()
	{
		// AppStore.pays is static and set by shop tests, so it is reset here for later tests.
		AppStore.pays = false;
		File.Delete(Prefs);
	}
}
