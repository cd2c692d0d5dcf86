// Stand-in for the Unity engine: only the members that the scripts call, plus what the player needs to
// build a scene and move the clock. It renders nothing: what the engine would show or do for the player
// is written to the console as one line, led by the time on the stand-in's clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object value) => value != null;
	}

	public class GameObject : Object
	{
		public readonly string name;
		public bool activeSelf = true;
		public readonly Transform transform;
		public readonly List<Component> components = new List<Component>();

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			foreach (Type type in types)
			{
				Component component = (Component) Activator.CreateInstance(type);
				component.gameObject = this;
				components.Add(component);
			}
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			Time.Log(name + (value ? " shown" : " hidden"));
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine) => Time.Resume(routine);
	}

	// Objects have no parents here, so position is the local position.
	public class Transform : Component
	{
		Vector3 scale = new Vector3(1f, 1f, 1f);
		Vector3 local;

		public Vector3 localScale
		{
			get => scale;
			set { scale = value; Time.Log(gameObject.name + " scales to " + value); }
		}

		public Vector3 localPosition
		{
			get => local;
			set { local = value; Time.Log(gameObject.name + " moves to " + value); }
		}

		public Vector3 position { get => localPosition; set => localPosition = value; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
	}

	public class Animation : Component
	{
		public void Play(string clip) => Time.Log(gameObject.name + " plays " + clip);
	}

	public class AudioSource : Component
	{
		public void Play() => Time.Log(gameObject.name + " plays its sound");
	}

	public class GUIText : Component
	{
		string value;

		public string text
		{
			get => value;
			set { this.value = value; Time.Log(gameObject.name + " text: " + value); }
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public enum SystemLanguage { English, Polish, Unknown }

	public static class Application
	{
		public static event Action quitting;

		public static SystemLanguage systemLanguage => CultureInfo.CurrentCulture.TwoLetterISOLanguageName switch
		{
			"en" => SystemLanguage.English,
			"pl" => SystemLanguage.Polish,
			_ => SystemLanguage.Unknown,
		};

		public static void OpenURL(string url) => Time.Log("opens " + url);

		public static void Quit()
		{
			Time.Log("the application quits");
			quitting?.Invoke();
		}
	}

	public static class Handheld
	{
		public static void Vibrate() => Time.Log("the device vibrates");
	}

	// The stand-in's clock: a coroutine waits on it for the WaitForSeconds it yielded; the player and
	// the tests move it on.
	public static class Time
	{
		static float time;
		static readonly List<(float at, IEnumerator routine)> waiting = new List<(float, IEnumerator)>();

		public static void Reset()
		{
			time = 0f;
			waiting.Clear();
		}

		// Runs the coroutines that are due within the given seconds (all of them by default), in time order.
		public static void Run(float seconds = float.PositiveInfinity)
		{
			float end = time + seconds;
			while (waiting.Count > 0)
			{
				int next = 0;
				for (int i = 1; i < waiting.Count; i++)
					if (waiting[i].at < waiting[next].at) next = i;
				if (waiting[next].at > end) break;
				time = waiting[next].at;
				IEnumerator routine = waiting[next].routine;
				waiting.RemoveAt(next);
				Resume(routine);
			}
			if (!float.IsInfinity(end)) time = end;
		}

		internal static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds) routine.Current).seconds, routine));
		}

		internal static void Log(string what) => Console.WriteLine(FormattableString.Invariant($"{time,6:0.00} {what}"));
	}
}
