// Stands in for the Unity engine, which this machine lacks: only what the scripts and example/Level.cs call.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		string tag;
		List<MonoBehaviour> components = new();

		public bool activeSelf { get; private set; }

		public GameObject(bool active, string tag = null)
		{
			activeSelf = active;
			this.tag = tag;
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			// Start runs here at once with Awake, unlike Unity, which waits until just before the
			// first Update.
			if (activeSelf)
				component.Begin();
			return component;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
				foreach (MonoBehaviour component in components)
					component.Begin();
		}

		/// <summary>
		/// A component without the method is skipped silently, unlike Unity, whose SendMessage by
		/// default logs an error when nothing receives it.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			if (activeSelf)
				foreach (MonoBehaviour component in components)
					component.Call(methodName, value);
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		bool started;

		internal void Begin()
		{
			if (started)
				return;
			started = true;
			Call("Awake");
			Call("Start");
		}

		internal void Call(string methodName, params object[] args)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Time.Resume(routine);
		}
	}

	public class Collider : MonoBehaviour
	{
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		static float time;
		static List<(float, IEnumerator)> waiting = new();

		internal static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
		}

		public static void Advance(float seconds)
		{
			time += seconds;
			foreach (var wait in waiting.FindAll(w => w.Item1 <= time))
			{
				waiting.Remove(wait);
				Resume(wait.Item2);
			}
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		public float fillAmount;
	}
}
