// Plain stand-in for the Unity engine (not the engine): the members these scripts call, and a loop that plays them.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Transform { public Vector3 position; }

	public static class Time { public static float deltaTime, time; }

	public class AsyncOperation
	{
		internal float start;
		internal string level;
		// A load takes one second of play time.
		public float progress => Math.Min(Time.time - start, 1f);
		public bool isDone => progress >= 1f;
	}

	public static class Application
	{
		static AsyncOperation op;
		public static string loadedLevelName => op != null && op.isDone ? op.level : null;
		public static AsyncOperation LoadLevelAsync(string name) => op = new AsyncOperation { start = Time.time, level = name };
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int value) => ints.GetValueOrDefault(key, value);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public class MonoBehaviour
	{
		public Transform transform = new();
		bool started;
		// Pending Invoke calls; a rate of 0 calls once.
		List<(string name, float at, float rate)> calls = new();

		public void Invoke(string name, float time) => InvokeRepeating(name, time, 0);
		public void InvokeRepeating(string name, float time, float rate) => calls.Add((name, Time.time + time, rate));
		public void StartCoroutine(string name) => call(name);
		public static void print(object message) => Console.WriteLine(message);
		void call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

		// The engine's part: plays the scripts for some seconds in frames of the given length.
		public static void play(float seconds, float frame, params MonoBehaviour[] scripts)
		{
			foreach (var s in scripts)
				if (!s.started)
				{
					s.started = true;
					s.call("Awake");
					s.call("Start");
				}
			for (int n = (int)Math.Round(seconds / frame); n > 0; n--)
			{
				Time.deltaTime = frame;
				Time.time += frame;
				foreach (var s in scripts)
				{
					for (int i = 0; i < s.calls.Count; i++)
					{
						var c = s.calls[i];
						if (c.at > Time.time)
							continue;
						if (c.rate > 0)
							s.calls[i] = (c.name, c.at + c.rate, c.rate);
						else
							s.calls.RemoveAt(i--);
						s.call(c.name);
					}
					s.call("Update");
				}
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Slider { public float value; }
}
