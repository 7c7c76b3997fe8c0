// Stands in for the Unity engine, which is not here: only the types and members that the scripts
// in src/ use, with the engine's defaults. It is not the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		// Calls this script's method of that name, private ones too, as the engine calls Awake,
		// Start, OnTriggerEnter and button handlers. The value goes to a method that takes one.
		// A script without that method ignores the message.
		public void SendMessage(string methodName, object value)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			if (method.GetParameters().Length == 0)
				method.Invoke(this, null);
			else
				method.Invoke(this, new object[] { value });
		}
	}

	public class Canvas
	{
		public bool enabled = true;
	}

	public class Rigidbody
	{
		public bool isKinematic = false;
		public bool detectCollisions = true;
	}

	public class GameObject
	{
		public string tag = "Untagged";
	}

	public class Collider
	{
		public GameObject gameObject = new GameObject();
	}

	public class Sprite
	{
	}

	public static class Application
	{
		public static string loadedLevelName;
		// Turns false when Quit ends play.
		public static bool isPlaying = true;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static void Quit()
		{
			isPlaying = false;
		}

		// There is no browser here, so the address is written out instead.
		public static void OpenURL(string url)
		{
			Console.WriteLine(url);
		}
	}

	// Keys are kept in memory for the run; a key that was never set reads 0.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> keys = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			keys.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			keys[key] = value;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI
{
	public class Image
	{
		public Sprite sprite;
	}
}
