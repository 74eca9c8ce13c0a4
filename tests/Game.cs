using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The engine's world is one for the whole process, as in Unity.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Game
{
	/// <summary>Runs the example's scene with these steps; returns what the engine printed.</summary>
	public static List<string> Play(string steps)
	{
		Scene.Play(steps.Split(' '));
		return Engine.Lines;
	}

	/// <summary>Whether the object was last switched on, by what the engine printed.</summary>
	public static bool Shown(string name) => Engine.Lines.Last(l => l.Contains(" " + name + ": SetActive(")).EndsWith("(true)");
}
