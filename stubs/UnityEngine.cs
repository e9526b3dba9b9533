// Stand-in for the Unity engine, a host these machines lack. It holds only the members that the
// game's scripts call, so that they build and run outside the engine; it is not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Base of the game's scripts. Calling Start and Update is left to whoever hosts them.
	/// </summary>
	public class MonoBehaviour
	{
		/// <summary>
		/// Writes the message to standard output.
		/// </summary>
		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>
	/// Key-value store kept in memory for the run. A key never set reads 0 or "".
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}
	}
}
