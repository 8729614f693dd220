// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public bool destroyed;
		public float destroyDelay;
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { tag = original.tag, transform = { position = position } };
		/// <summary>
		/// Destroy only sets flags here. Unity really removes the object, after the given delay.
		/// </summary>
		public static void Destroy(Object obj, float t = 0) { obj.destroyed = true; obj.destroyDelay = t; }
	}
	public class GameObject : Object
	{
		static List<GameObject> made = new();
		List<Component> components = new();
		public string tag;
		public Transform transform = new();
		public bool activeSelf;
		public GameObject() => made.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value == null ? null : new[] { value });
		}
		/// <summary>
		/// This search also returns destroyed or inactive objects, because the list of made objects
		/// is never pruned. Unity returns only active objects.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => made.Where(g => g.tag == tag).ToArray();
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Transform { public Vector3 position; }
	public class Camera : Behaviour { public static Camera main; }
	public class Collider2D : Behaviour { public bool isTrigger; }
	public class CircleCollider2D : Collider2D { }
	public class BoxCollider2D : Collider2D { }
	public class Collision2D { public GameObject gameObject; }
	public class SpriteRenderer : Component { public Sprite sprite; }
	public class Sprite : Object { }
	public class AudioSource : Behaviour { public bool isPlaying; public void Play() => isPlaying = true; }
	public struct Quaternion { public static Quaternion identity; }
	public static class Time { public static float deltaTime; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			t = System.Math.Clamp(t, 0f, 1f);
			return new(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}
	}

	namespace UI { }
	namespace Advertisements { }
}
