// Stand-in for the Unity engine, which is not rebuilt here: only the members that Game.cs calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print (object message)
		{
			System.Console.WriteLine (message);
		}
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static readonly Dictionary<string, int> prefs = File.Exists (file) ? File.ReadLines (file).Select (line => line.Split ('=')).ToDictionary (pair => pair[0], pair => int.Parse (pair[1])) : new Dictionary<string, int> ();

		/// <summary>
		/// This stub writes the text file on every call, unlike Unity, which saves on quit or on
		/// PlayerPrefs.Save.
		/// </summary>
		public static void SetInt (string key, int value)
		{
			prefs[key] = value;
			Save ();
		}

		public static int GetInt (string key, int defaultValue)
		{
			return prefs.TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static void DeleteAll ()
		{
			prefs.Clear ();
			Save ();
		}

		static void Save ()
		{
			File.WriteAllLines (file, prefs.Select (pair => pair.Key + "=" + pair.Value));
		}
	}
}

namespace UnityEngine.UI
{
}
