// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI). Unity is the host and is not rebuilt:
// this holds only what the scripts in src/ call, plus the scene and the clock that the player needs.
// What a player would see or hear is written as one line on standard output, led by the clock's time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The running scene and its clock, in frames of 0.02 s.
	/// </summary>
	public static class Engine
	{
		internal const double Step = 0.02;
		internal static int Frame;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();

		public static void Log(string text)
		{
			Console.WriteLine((Frame * Step).ToString("F2", CultureInfo.InvariantCulture) + " " + text);
		}

		/// <summary>
		/// An empty scene at time 0.
		/// </summary>
		public static void Reset()
		{
			EndScene();
			Frame = 0;
		}

		internal static void EndScene()
		{
			foreach (GameObject gameObject in objects)
				gameObject.destroyed = true;
			objects.Clear();
			coroutines.Clear();
		}

		internal static int Frames(double seconds)
		{
			return (int)Math.Ceiling(seconds / Step - 0.001);
		}

		/// <summary>
		/// Runs the clock: each frame FixedUpdate and Update, then the coroutines whose wait is over.
		/// </summary>
		public static void Run(double seconds)
		{
			for (int frames = Frames(seconds); frames > 0; frames--)
			{
				Frame++;
				Broadcast("FixedUpdate");
				Broadcast("Update");
				foreach (Coroutine coroutine in coroutines.ToArray())
					if (coroutine.due <= Frame && !coroutine.MoveNext())
						coroutines.Remove(coroutine);
			}
		}

		/// <summary>
		/// Sends one of the engine's own messages to every enabled script of the scene.
		/// </summary>
		public static void Broadcast(string methodName)
		{
			foreach (GameObject gameObject in objects.ToArray())
				foreach (Component component in gameObject.components.ToArray())
					if (!gameObject.destroyed && component is MonoBehaviour script && script.enabled)
						Invoke(script, methodName);
		}

		internal static bool Invoke(Component component, string methodName)
		{
			MethodInfo method = component is MonoBehaviour ? component.GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) : null;
			if (method == null)
				return false;
			object result = method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			if (result is IEnumerator routine)
				((MonoBehaviour)component).StartCoroutine(routine);
			return true;
		}
	}

	public class Object
	{
		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject == null || gameObject.destroyed)
				return;
			gameObject.destroyed = true;
			Engine.objects.Remove(gameObject);
			Engine.Log(gameObject.name + " destroyed");
		}
	}

	public sealed class GameObject : Object
	{
		public string name;
		internal bool destroyed;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// The scenes that would hold the components are not part of the project, so a missing one is added.
		/// </summary>
		public T GetComponent<T>()
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return (T)(object)AddComponent(typeof(T));
		}

		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (Component component in components.ToArray())
				received |= !destroyed && Engine.Invoke(component, methodName);
			if (!received)
				Engine.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal void Show(string what)
		{
			Engine.Log(gameObject.name + " " + GetType().Name + " " + what);
		}
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (value != on)
					Show(value ? "on" : "off");
				on = value;
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine { owner = this, routine = routine };
			if (coroutine.MoveNext())
				Engine.coroutines.Add(coroutine);
			return coroutine;
		}
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int due;

		/// <summary>
		/// Runs to the next yield; false once the routine or its object has ended.
		/// </summary>
		internal bool MoveNext()
		{
			if (owner.gameObject.destroyed || !routine.MoveNext())
				return false;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			due = Engine.Frame + (wait != null ? Engine.Frames(wait.seconds) : 1);
			return true;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Camera : Behaviour {}
	public sealed class Animator : Behaviour {}
	public sealed class Light : Behaviour {}
	public sealed class Canvas : Behaviour {}
	public sealed class BoxCollider : Behaviour {}
	public sealed class MeshRenderer : Behaviour {}
	public sealed class SpriteRenderer : Behaviour {}

	public sealed class AudioSource : Behaviour
	{
		public void Play() { Show("play"); }
		public void Stop() { Show("stop"); }
	}

	public sealed class Animation : Behaviour
	{
		public void Play() { Show("play"); }
		public void Stop() { Show("stop"); }
	}

	public static class Application
	{
		/// <summary>
		/// Ends the running scene; the next one is not part of the project.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Engine.Log("load level \"" + name + "\"");
			Engine.EndScene();
		}

		public static void LoadLevel(int index)
		{
			Engine.Log("load level " + index);
			Engine.EndScene();
		}

		public static void OpenURL(string url)
		{
			Engine.Log("open URL " + url);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color red
		{
			get { return new Color { r = 1, a = 1 }; }
		}
	}

	public static class GUI
	{
		public static Color color;

		public static void Label(Rect position, string text)
		{
			Engine.Log("label " + text);
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		public static float value
		{
			get { return (float)generator.NextDouble(); }
		}
	}
}

namespace UnityEngine.UI
{
	public sealed class Button : Behaviour {}
	public sealed class Image : Behaviour {}
	public sealed class Text : Behaviour {}
}
