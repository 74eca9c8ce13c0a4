// Stand-in for the Unity engine: the components and assets that the scripts use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AnimationClip : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public enum WrapMode
	{
		Default = 0,
		Once = 1,
		Loop = 2,
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;

		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1);

		public void PlayOneShot(AudioClip clip, float volumeScale) =>
			Engine.Say(name, "plays " + (clip?.name ?? "no clip") + " at " + Engine.Number(volume * volumeScale));

		public void Play() => PlayOneShot(clip);

		public void Stop() => Engine.Say(name, "sound stopped");
	}

	public class AnimationState
	{
		public WrapMode wrapMode;
		public int layer;
		public float speed = 1;
	}

	/// <summary>
	/// Prints the clip that starts playing on each layer once a frame, so the last cross-fade of a
	/// frame wins; a clip that plays once is over after its frame.
	/// </summary>
	public class Animation : Behaviour
	{
		public WrapMode wrapMode;
		public AnimationClip clip;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		readonly Dictionary<int, string> playing = new Dictionary<int, string>();
		readonly Dictionary<int, string> shown = new Dictionary<int, string>();

		/// <summary>
		/// An unknown name creates and stores a new state here, whereas Unity returns null for a
		/// clip the component lacks.
		/// </summary>
		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name))
					states[name] = new AnimationState();
				return states[name];
			}
		}

		public void Play()
		{
			if (clip == null)
				return;
			CrossFade(clip.name);
			shown.Remove(this[clip.name].layer);
		}

		public void CrossFade(string animation) => playing[this[animation].layer] = animation;

		public void Stop()
		{
			playing.Clear();
			shown.Clear();
		}

		internal override void EndFrame()
		{
			foreach (var layer in playing.Keys.ToList())
			{
				if (!shown.TryGetValue(layer, out string last) || last != playing[layer])
					Engine.Say(name, "animation " + playing[layer]);
				shown[layer] = playing[layer];
				if (this[playing[layer]].wrapMode == WrapMode.Once)
				{
					playing.Remove(layer);
					shown.Remove(layer);
				}
			}
		}
	}

	/// <summary>Walks its object straight toward the destination while enabled.</summary>
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		Vector3 destination;

		public void SetDestination(Vector3 target) => destination = target;

		internal override void EndFrame()
		{
			var way = destination - transform.position;
			float step = speed * Time.deltaTime;
			if (enabled)
				transform.position = way.magnitude <= step ? destination : transform.position + way * (step / way.magnitude);
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Collider : Component
	{
		bool on = true;

		public bool enabled
		{
			get => on;
			set
			{
				on = value;
				Engine.Say(name, "collider " + (value ? "on" : "off"));
			}
		}
	}

	public class Material
	{
		internal Renderer renderer;
		Texture texture;

		public Texture mainTexture
		{
			get => texture;
			set
			{
				texture = value;
				Engine.Say(renderer.name, "texture " + value?.name);
			}
		}
	}

	public class Renderer : Component
	{
		public Renderer()
		{
			material = new Material { renderer = this };
		}

		public Material material { get; }
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class GUI
	{
		public static Color color = new Color(1, 1, 1, 1);

		/// <summary>What the last frame drew, a line a texture.</summary>
		public static readonly List<string> drawn = new List<string>();

		public static void DrawTexture(Rect position, Texture image) =>
			drawn.Add(image?.name + " at " + (int)position.x + "," + (int)position.y + " " + (int)position.width + "x" + (int)position.height + " alpha " + Engine.Number(color.a));
	}
}
