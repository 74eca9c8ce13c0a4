// Stand-in for the Unity engine: the frame loop that the host runs, with the log a player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The host's side of the engine: runs the world in fixed frames of 1/50 s and prints one line
	/// for each change a player would see.
	/// </summary>
	public static class Engine
	{
		public const int FramesPerSecond = 50;

		/// <summary>Every line printed since the last Reset.</summary>
		public static readonly List<string> Lines = new List<string>();

		internal static readonly List<GameObject> World = new List<GameObject>();
		internal static readonly List<Object> ToDestroy = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();

		/// <summary>The frame running now, or the last one run; -1 before the first.</summary>
		internal static int Frame = -1;

		internal static int Now => Math.Max(Frame, 0);

		/// <summary>Empties the world and starts the clock and PlayerPrefs anew.</summary>
		public static void Reset()
		{
			Lines.Clear();
			World.Clear();
			ToDestroy.Clear();
			routines.Clear();
			PlayerPrefs.Values.Clear();
			Frame = -1;
			Input.mousePosition = new Vector3(0, 0, 0);
		}

		/// <summary>Runs the world for the given seconds; after Run(2) from the start the clock stands at 2.00.</summary>
		public static void Run(float seconds)
		{
			int end = Now + (int)Math.Round(seconds * FramesPerSecond);
			while (Frame < end)
			{
				Frame++;
				RunFrame();
			}
		}

		static void RunFrame()
		{
			var behaviours = Behaviours();
			foreach (var b in behaviours.Where(b => !b.started && b.Alive))
			{
				b.started = true;
				b.Call("Start");
			}
			foreach (var b in behaviours.Where(b => b.started && b.Alive))
				b.Call("Update");
			foreach (var r in routines.Where(r => r.wake <= Frame).ToList())
				if (routines.Contains(r))
					Step(r);
			foreach (var o in World.Where(o => o.activeSelf).ToList())
				foreach (var c in o.components.ToList())
					c.EndFrame();
			GUI.drawn.Clear();
			foreach (var b in Behaviours().Where(b => b.started && b.Alive))
			{
				GUI.color = new Color(1, 1, 1, 1);
				b.Call("OnGUI");
			}
			foreach (var o in ToDestroy.ToList())
				Remove(o);
			ToDestroy.Clear();
		}

		static List<MonoBehaviour> Behaviours() => World.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

		static void Remove(Object o)
		{
			var go = o as GameObject;
			var c = o as Component;
			if (go != null && World.Remove(go))
			{
				Say(go.name, "destroyed");
				go.destroyed = true;
				Stop(go);
			}
			else if (c != null && c.gameObject.components.Remove(c))
			{
				Say(c.name, c.GetType().Name + " removed");
				routines.RemoveAll(r => r.owner == c);
			}
		}

		/// <summary>Ends the coroutines of an object's behaviours, as deactivation and destruction do.</summary>
		internal static void Stop(GameObject go) => routines.RemoveAll(r => r.owner.gameObject == go);

		internal static void Start(MonoBehaviour owner, IEnumerator routine) => Step(new Routine { owner = owner, body = routine });

		static void Step(Routine r)
		{
			routines.Remove(r);
			bool more;
			try
			{
				more = r.body.MoveNext();
			}
			catch (Exception e)
			{
				Error(r.owner, e);
				return;
			}
			if (!more)
				return;
			var wait = r.body.Current as WaitForSeconds;
			r.wake = Now + (wait == null ? 1 : Math.Max(1, (int)Math.Ceiling(wait.seconds * FramesPerSecond - 0.001)));
			routines.Add(r);
		}

		internal static void Error(Object who, Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			Say(who.name, "error " + e.GetType().Name + ": " + e.Message);
		}

		internal static void Say(string who, string what)
		{
			string line = Number(Time.time) + " " + who + ": " + what;
			Lines.Add(line);
			Console.WriteLine(line);
		}

		internal static string Number(float value) => value.ToString("0.00", CultureInfo.InvariantCulture);

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int wake;
		}
	}

	public static class Time
	{
		public static float time => Engine.Now / (float)Engine.FramesPerSecond;

		/// <summary>Zero in the first frame, so that the frames' deltas add up to time.</summary>
		public static float deltaTime => Engine.Frame > 0 ? 1f / Engine.FramesPerSecond : 0;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> Values = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
			Engine.Say("PlayerPrefs", key + " = " + value);
		}

		public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;
	}

	public static class Application
	{
		public static void LoadLevel(string name) => Engine.Say("Application", "LoadLevel " + name);
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Input
	{
		/// <summary>Set by the host, in pixels from the bottom left.</summary>
		public static Vector3 mousePosition;
	}

	public static class Mathf
	{
		public static float Abs(float f) => Math.Abs(f);

		public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);
	}
}
