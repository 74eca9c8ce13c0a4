// The start: does the scene's and the player's part for a script of src/, as the Unity editor and a
// player would; no scene files exist.
//   dotnet run --project example -- SCRIPT[+Component...] [STEP...]
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene
{
	/// <summary>
	/// The assembly that holds the scripts of src/. Type looks a name up here before the engine,
	/// and Fill and Status only touch types from it.
	/// </summary>
	static readonly Assembly scripts = typeof(FadeInOut).Assembly;

	/// <summary>
	/// Returns 0 once every step has run. An ArgumentException from Play or its helpers prints its
	/// message and returns 1; other exceptions pass through.
	/// </summary>
	public static int Main(string[] args)
	{
		try
		{
			Play(args);
			return 0;
		}
		catch (ArgumentException e)
		{
			Console.WriteLine(e.Message);
			return 1;
		}
	}

	/// <summary>Builds the scene around SCRIPT, then runs the steps in order.</summary>
	public static void Play(params string[] args)
	{
		// The engine's world is static, so each Play starts from frame -1 with no objects,
		// routines or PlayerPrefs left over.
		Engine.Reset();
		// The fader, a tagged Player with a collider, and NGUI exist before the script's object is
		// made, so scripts that look them up in Awake find them.
		Fill(new GameObject("FadeInOut").AddComponent<FadeInOut>());
		var player = new GameObject("Player") { tag = "Player" };
		var playerCollider = player.AddComponent<Collider>();
		new GameObject("NGUI") { tag = "NGUI" };
		// "AIZvuk+AudioSource+NavMeshAgent" gives three names. The first names both the scene
		// object and the script whose fields later steps set.
		var names = args[0].Split('+');
		var types = names.Select(Type).ToList();
		var main = new GameObject(names[0]);
		// Inactive while the Inspector's values go in, so the scripts wake with them.
		main.SetActive(false);
		foreach (var type in types)
			Fill(main.AddComponent(type));
		main.SetActive(true);
		var script = main.GetComponent(types[0]);
		foreach (var step in args.Skip(1))
		{
			// Splits on '=' and '@' alike: "attackRange=5" gives ["attackRange","5"],
			// "AIZvuk@0,0,8" gives ["AIZvuk","0,0,8"], and "pref:ZapR3=1" gives
			// ["pref:ZapR3","1"].
			var parts = step.Split('=', '@');
			// Order matters. "pref:" comes first because it also holds '=' and would otherwise be
			// read as a field. "mouse@" comes before the scene-object branch because it also
			// splits into two parts. Plain numbers run the engine. Anything else is sent as a
			// message, and OnTrigger messages carry the player's collider.
			if (step.StartsWith("pref:"))
				PlayerPrefs.SetInt(parts[0].Substring(5), int.Parse(parts[1]));
			else if (parts.Length > 1 && step.Contains('='))
			{
				// GetField with default binding finds public instance or static fields of the
				// first script only. Convert.ChangeType uses the invariant culture, so "0.5"
				// parses the same in any locale.
				var field = script.GetType().GetField(parts[0]) ?? throw new ArgumentException("unknown field " + parts[0]);
				field.SetValue(script, Convert.ChangeType(parts[1], field.FieldType, CultureInfo.InvariantCulture));
			}
			else if (step.StartsWith("mouse@"))
				Input.mousePosition = Vector(parts[1] + ",0");
			else if (parts.Length > 1)
				(GameObject.Find(parts[0]) ?? throw new ArgumentException("unknown scene object " + parts[0])).transform.position = Vector(parts[1]);
			else if (float.TryParse(step, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
			{
				// "3" runs 150 frames at 50 per second, then prints a status line.
				Engine.Run(seconds);
				Status(main);
			}
			else
				main.SendMessage(step, step.StartsWith("OnTrigger") ? playerCollider : null);
		}
	}

	static Type Type(string name)
	{
		// "Light" is not a script, so it resolves to UnityEngine.Light. A name that is missing
		// from both assemblies, or is not a Component, throws.
		var type = scripts.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name);
		return type != null && type.IsSubclassOf(typeof(Component)) ? type : throw new ArgumentException("unknown script or component " + name);
	}

	/// <summary>Gives each engine-typed public field of a script a new object named after it, as the Inspector would.</summary>
	static void Fill(Component script)
	{
		// Engine components added by name keep their defaults. An array field keeps its length,
		// and each element gets a new object named like "screen[0]". A null array is not an Array
		// instance and is not a subclass of Object, so it is left null.
		if (script.GetType().Assembly == scripts)
			foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				var array = field.GetValue(script) as Array;
				if (array != null)
					for (int i = 0; i < array.Length; i++)
						array.SetValue(Make(array.GetType().GetElementType(), field.Name + "[" + i + "]"), i);
				else if (field.FieldType.IsSubclassOf(typeof(UnityEngine.Object)))
					field.SetValue(script, Make(field.FieldType, field.Name));
			}
	}

	static object Make(Type type, string name)
	{
		// Assets such as Texture2D or AudioClip are only created and named; no scene object is
		// made for them.
		if (type != typeof(GameObject) && !type.IsSubclassOf(typeof(Component)))
		{
			var asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		// A Component field gets its match from a new object carrying AudioSource, Animation and
		// Collider. Any other component type yields null, except Transform.
		var made = new GameObject(name);
		made.AddComponent<AudioSource>();
		made.AddComponent<Animation>();
		made.AddComponent<Collider>();
		return type == typeof(GameObject) ? made : made.GetComponent(type);
	}

	static Vector3 Vector(string xyz)
	{
		// "0,0,8" gives (0,0,8). Fewer than three numbers throw, and any extra numbers are
		// ignored.
		var v = xyz.Split(',').Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
		return new Vector3(v[0], v[1], v[2]);
	}

	static void Status(GameObject main)
	{
		// The status line shows the time, the object's position, the light's intensity when it has
		// a Light, the textures drawn in the last frame, and every public static field of the
		// scripts.
		var light = main.GetComponent<Light>();
		var statics = scripts.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
			.Select(f => f.DeclaringType.Name + "." + f.Name + "=" + Convert.ToString(f.GetValue(null), CultureInfo.InvariantCulture));
		Console.WriteLine("== " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + " " + main.name + " at " + main.transform.position
			+ (light != null ? ", light " + light.intensity.ToString("0.00", CultureInfo.InvariantCulture) : "")
			+ "; drawn: " + string.Join(", ", GUI.drawn) + "; " + string.Join(" ", statics));
	}
}
