// Stand-in for the Unity engine and TextMesh Pro: only what the scripts call.
using System.Reflection;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 left => new(-1, 0, 0);
		public static Vector3 up => new(0, 1, 0);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	}
	public struct Quaternion { public static Quaternion identity; }
	public enum KeyCode { Space }
	/// <summary>
	/// Fixed at 0.02 seconds in this stub, unlike Unity, where it is the measured time of the last
	/// frame.
	/// </summary>
	public static class Time { public static float deltaTime => .02f; }
	public static class Input { public static string inputString; public static bool GetKeyDown(KeyCode key) => inputString == key + ""; }
	public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
	public class Transform { public Vector3 position; }
	public class Collider2D { public string tag; public bool CompareTag(string t) => tag == t; }
	public class Object
	{
		public static System.Collections.Generic.List<GameObject> scene;
		/// <summary>
		/// Removes the object at once, unlike Unity, which delays destruction until after the
		/// current Update loop.
		/// </summary>
		public static void Destroy(GameObject obj) => scene.Remove(obj);
		public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => scene.Add(new(System.Array.ConvertAll(original.components, c => (MonoBehaviour)c.MemberwiseClone())) { transform = { position = position } });
	}
	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
	}
	public class GameObject
	{
		public Transform transform = new();
		public bool activeSelf;
		public MonoBehaviour[] components;
		public GameObject(params MonoBehaviour[] components) { foreach (var c in this.components = components) c.gameObject = this; }
		public void SetActive(bool value) => activeSelf = value;
	}
}

namespace UnityEngine.SceneManagement
{
	public record struct Scene(int buildIndex);
	public static class SceneManager
	{
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(int index) => active = new(index);
	}
}

namespace TMPro
{
	public class TMP_Text { public string text; }
}
