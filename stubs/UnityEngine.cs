// A stand-in for Unity: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public struct Vector3(float x, float y, float z) {
	public float x = x, y = y, z = z;
	public static Vector3 forward => new(0, 0, 1);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public void Normalize() => this *= 1 / MathF.Sqrt(x * x + y * y + z * z);
	public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
}
public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => GetComponent<AudioSource>();
	public Rigidbody rigidbody => GetComponent<Rigidbody>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Transform : Component {
	public Vector3 position, eulerAngles;
	/// <summary>
	/// Parent is only stored here; unlike Unity, a child does not follow its parent's Rotate.
	/// </summary>
	public Transform parent;
	public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}
public class GameObject {
	static List<GameObject> made = new();
	List<Component> components;
	public string name;
	public Transform transform => GetComponent<Transform>();
	public GameObject(string name, params Type[] components) {
		this.name = name;
		made.Add(this);
		this.components = components.Prepend(typeof(Transform)).Select(t => (Component)Activator.CreateInstance(t)).ToList();
		this.components.ForEach(c => c.gameObject = this);
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject Find(string name) => made.Find(o => o.name == name);
	/// <summary>
	/// A missing receiver is silently skipped, where Unity's default logs an error.
	/// </summary>
	public void SendMessage(string methodName, params object[] value) {
		foreach (var c in components)
			c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, value);
	}
}
public static class Time { public static float deltaTime; }
public class Collision { public GameObject gameObject; }
public class AudioClip { public string name; }
public class AudioSource : Component {
	public AudioClip clip;
	public bool isPlaying;
	/// <summary>
	/// isPlaying stays true for good here, where Unity clears it once the clip ends.
	/// </summary>
	public void Play() => isPlaying = true;
}
public class Rigidbody : Component {
	public Vector3 velocity;
	// One 0.02 s step, mass 1.
	public void AddForce(Vector3 force) => velocity += force * 0.02f;
}
public static class Resources {
	public static object Load(string path) =>
		File.Exists($"Resources/{path}.wav") ? new AudioClip { name = Path.GetFileName(path) } : null;
}
