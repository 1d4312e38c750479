// Plain stand-ins for Unity, NGUI and the analytics plug-in.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public static GameObject Instantiate(Object original) => new GameObject(original.name + "(Clone)");
		public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public bool activeInHierarchy = true;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public void SetActive(bool value) => activeInHierarchy = value;
		public static GameObject Find(string name) => scene.Find(o => o.name == name);
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		/// <summary>
		/// Only non-public instance methods are found here and a missing one throws; Unity's
		/// SendMessage also reaches public methods.
		/// </summary>
		public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new();
		public static int GetInt(string key) { values.TryGetValue(key, out int value); return value; }
		public static void SetInt(string key, int value) => values[key] = value;
	}

	public static class Resources {
		public static Object Load(string path) => new Object { name = path };
	}

	public static class Application {
		public static int loadedLevel;
		/// <summary>
		/// Only prints the number, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(int level) => System.Console.WriteLine("Loading level " + level);
	}
}

public class UILabel { public string text; }

public class TweenScale : UnityEngine.MonoBehaviour {
	public void ResetToBeginning() => gameObject.SetActive(false);
	public void Play() => gameObject.SetActive(true);
}

public class Analytics {
	public static Analytics gua = new();
	public void sendEventHit(string category, string action, string label, int value) => System.Console.WriteLine(category + " " + action);
}
