// Stand-in for the Unity engine: objects, components and the messages between them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// This stub does not overload ==, so a destroyed object still compares unequal to null, unlike
	/// Unity.
	/// </summary>
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj != null && !Engine.ToDestroy.Contains(obj))
				Engine.ToDestroy.Add(obj);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.World.Add(this);
		}

		public Transform transform { get; }

		public GameObject gameObject => this;

		public bool activeSelf => active && !destroyed;

		public void SetActive(bool value)
		{
			Engine.Say(name, "SetActive(" + value.ToString().ToLower() + ")");
			active = value;
			if (!value)
				Engine.Stop(this);
			else
				foreach (var b in components.OfType<MonoBehaviour>().ToList())
					b.Wake();
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (activeSelf)
				(c as MonoBehaviour)?.Wake();
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component GetComponent(Type type) => type == typeof(Transform) ? transform : components.FirstOrDefault(type.IsInstanceOfType);

		public void SendMessage(string methodName) => SendMessage(methodName, null);

		/// <summary>Calls the method on every behaviour of an active object; one that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			if (!activeSelf)
				return;
			bool received = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
			{
				var method = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
				if (method == null)
					continue;
				received = true;
				b.Invoke(method, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			if (!received)
				Engine.Say(name, "SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.World.FirstOrDefault(o => o.activeSelf && o.tag == tag);

		/// <summary>
		/// Matches the whole name only; Unity also accepts a path with '/' through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.World.FirstOrDefault(o => o.activeSelf && o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component GetComponent(Type type) => type.IsInstanceOfType(this) ? this : gameObject.GetComponent(type);

		public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);

		/// <summary>What the engine does for this component once every frame.</summary>
		internal virtual void EndFrame()
		{
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		bool awake;

		internal bool Alive => enabled && gameObject.activeSelf && gameObject.components.Contains(this);

		public void StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);

		internal void Wake()
		{
			if (!awake)
			{
				awake = true;
				Call("Awake");
			}
		}

		internal void Call(string methodName)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method != null)
				Invoke(method, null);
		}

		internal void Invoke(MethodInfo method, object[] args)
		{
			try
			{
				if (method.Invoke(this, args) is IEnumerator routine)
					StartCoroutine(routine);
			}
			catch (Exception e)
			{
				Engine.Error(this, e);
			}
		}
	}
}
