// Plain stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine.EventSystems { }
namespace UnityEngine.UI { }

namespace UnityEngine {
public class HideInInspector : Attribute { }

public record struct Vector3(float x, float y, float z) {
	public static Vector3 zero;
	public static Vector3 forward => new(0, 0, 1);
	public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public static Vector3 operator /(Vector3 a, float f) => a * (1 / f);
	/// <summary>
	/// Only a t above 1 is clamped here, so a negative t extrapolates past a; Unity's Lerp clamps t
	/// to the range 0 to 1.
	/// </summary>
	public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a - (a - b) * Math.Min(t, 1);
	public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

// Turns about Y only, as CarCamAround does.
public record struct Quaternion(float y) {
	/// <summary>
	/// Keeps only the Y angle, in radians, and ignores x and z, unlike Unity's Euler, which
	/// combines all three.
	/// </summary>
	public static Quaternion Euler(float x, float y, float z) => new(y * Transform.Degree);
	public static Vector3 operator *(Quaternion q, Vector3 v) => new(v.x * MathF.Cos(q.y) + v.z * MathF.Sin(q.y), v.y, v.z * MathF.Cos(q.y) - v.x * MathF.Sin(q.y));
}

public static class Time {
	public static float deltaTime;
}

public class Object {
	internal bool destroyed;
	public static implicit operator bool(Object o) => o != null && !(o is Component c ? c.gameObject : o).destroyed;
}

public class GameObject : Object {
	public Transform transform;
	public bool activeSelf = true;
	public GameObject() { transform = AddComponent<Transform>(); }
	public void SetActive(bool value) => activeSelf = value;
	public Component GetComponent(Type type) => Component.all.Find(c => c.gameObject == this && type.IsInstanceOfType(c));
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; Component.all.Add(c); return c; }
	public static void DestroyObject(GameObject g) {
		g.destroyed = true;
		g.transform.children.ForEach(t => DestroyObject(t.gameObject));
	}
}

public class Component : Object {
	internal static List<Component> all = new();
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() where T : Component => (T)gameObject.GetComponent(typeof(T));
}

public class Transform : Component {
	public Vector3 position, eulerAngles;
	public List<Transform> children = new();
	internal const float Degree = MathF.PI / 180;
	/// <summary>
	/// Always points straight up here, whatever the rotation; in Unity it follows the transform's
	/// rotation.
	/// </summary>
	public Vector3 up => new(0, 1, 0);
	public void Rotate(float x, float y, float z) => eulerAngles -= new Vector3(-x, -y, -z);
	public void LookAt(Vector3 point) {
		var d = point - position;
		eulerAngles = new Vector3(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)), MathF.Atan2(d.x, d.z), 0) / Degree;
	}
	public void DetachChildren() => children.Clear();
}

public class Camera : Component {
	public static Camera main;
}

public class WheelCollider : Component {
	public float rpm, suspensionDistance;
}

public class MonoBehaviour : Component {
	static List<(float time, Action run)> invokes = new();
	static float now;
	bool started;
	public void Invoke(string method, float seconds) => invokes.Add((now + seconds, () => Call(method)));
	void Call(string method) {
		if (this) GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == method)?.Invoke(this, null);
	}
	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		var scripts = all.OfType<MonoBehaviour>().ToList();
		foreach (var s in scripts.FindAll(s => !s.started)) {
			s.started = true;
			foreach (var m in new[] { "Awake", "OnEnable", "Start" }) s.Call(m);
		}
		foreach (var m in new[] { "Update", "LateUpdate" }) scripts.ForEach(s => s.Call(m));
		now += deltaTime;
		var due = invokes.FindAll(i => i.time <= now);
		invokes.RemoveAll(due.Contains);
		due.ForEach(i => i.run());
	}
}
}
