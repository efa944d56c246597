// A plain stand-in for the Unity engine, the host of the scripts in src/: only what they call, and Host,
// which drives them as the engine would. It draws, plays and loads nothing; it keeps a record of what is asked.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		private class Routine
		{
			public IEnumerator body;

			public float resumeAt;
		}

		// What the scripts asked of the engine in the last frame, a line each.
		public static List<string> Record = new List<string>();

		private static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

		private static List<Routine> routines = new List<Routine>();

		internal static string click;

		internal static int mouseButton = -1;

		public static void Reset()
		{
			behaviours.Clear();
			routines.Clear();
			Record.Clear();
			Time.time = 0f;
			GUI.skin = null;
		}

		// One frame: time moves on, Update runs, coroutines whose wait has run out resume, then OnGUI runs.
		public static void Frame(float deltaTime, string clickedLabel, int mouseButtonDown)
		{
			Record.Clear();
			click = clickedLabel;
			mouseButton = mouseButtonDown;
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Send("Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (Time.time >= routine.resumeAt)
				{
					routines.Remove(routine);
					Resume(routine.body);
				}
			}
			Send("OnGUI");
		}

		internal static void Add(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
		}

		internal static void Resume(IEnumerator body)
		{
			if (body.MoveNext())
			{
				WaitForSeconds wait = body.Current as WaitForSeconds;
				Routine routine = new Routine();
				routine.body = body;
				routine.resumeAt = Time.time + (wait != null ? wait.seconds : 0f);
				routines.Add(routine);
			}
		}

		private static void Send(string message)
		{
			foreach (MonoBehaviour behaviour in behaviours.ToArray())
			{
				MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (method != null)
				{
					method.Invoke(behaviour, null);
				}
			}
		}
	}

	public class GameObject
	{
		internal List<Component> components = new List<Component>();

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
			{
				Host.Add((MonoBehaviour)component);
			}
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component
		{
			return (T)gameObject.components.Find(typeof(T).IsInstanceOfType);
		}
	}

	public class MonoBehaviour : Component
	{
		// Runs the routine at once up to its first yield; the frames resume it.
		public void StartCoroutine(IEnumerator routine)
		{
			Host.Resume(routine);
		}
	}

	public class AudioClip
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Host.Record.Add("PlayOneShot");
		}
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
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

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}

	public static class GUI
	{
		private static GUISkin builtin = new GUISkin();

		private static GUISkin current = builtin;

		// Set to null, it gives a default skin, as in Unity.
		public static GUISkin skin
		{
			get
			{
				return current;
			}
			set
			{
				current = value ?? builtin;
			}
		}

		public static void Box(Rect position, string text)
		{
			Host.Record.Add("Box " + position + " " + text);
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect)
		{
			Host.Record.Add("BeginArea " + screenRect);
		}

		// True in the frame where the host clicks this label.
		public static bool Button(string text)
		{
			Host.Record.Add("Button " + text);
			return text == Host.click;
		}

		public static void EndArea()
		{
		}
	}

	public static class Screen
	{
		public static int width = 800;

		public static int height = 600;
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Host.Record.Add("LoadLevel " + name);
		}

		public static void Quit()
		{
			Host.Record.Add("Quit");
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		public static bool GetMouseButtonDown(int button)
		{
			return button == Host.mouseButton;
		}
	}
}
