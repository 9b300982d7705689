// Stands in for the Unity engine: only the members that src/ and example/Game.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector2 { public float x, y; }
	public struct Quaternion { public static Quaternion identity; }
	public class Transform { public Vector2 position; }
	public static class Time { public static float time, deltaTime; }

	public static class Input {
		public static Dictionary<string, float> axes = new();
		public static float GetAxisRaw (string axisName) => axes[axisName];
	}

	public static class Random {
		static System.Random random = new();
		public static int Range (int min, int max) => random.Next(min, max);
		public static float Range (float min, float max) => min + random.NextSingle() * (max - min);
	}

	// A script is its own game object and its own collider.
	public class GameObject {
		public static List<GameObject> scene = new();
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new();
		public GameObject gameObject => this;

		public void SetActive (bool value) { activeSelf = value; }

		public void SendMessage (string methodName, params object[] value) {
			// A missing method is ignored here, while Unity by default logs an error for a message
			// without receiver.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, value);
		}

		public static void Instantiate (GameObject original, Vector2 position, Quaternion rotation) {
			var copy = (GameObject)original.MemberwiseClone();
			copy.transform = new() { position = position };
			scene.Add(copy);
		}

		/// <summary>
		/// Removes at once, where Unity destroys at the end of the frame.
		/// </summary>
		public static void Destroy (GameObject obj) => scene.Remove(obj);
	}

	public class Collider2D : GameObject { }

	public class MonoBehaviour : Collider2D {
		public static List<(float time, GameObject target, string methodName)> pending = new();
		public void Invoke (string methodName, float time) { pending.Add((Time.time + time, this, methodName)); }
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string sceneName) {
			GameObject.scene.Clear();
			MonoBehaviour.pending.Clear();
		}
	}
}
