// A stand-in for the Unity engine: only the members that src/ calls, on a scene that is a plain list.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Numerics;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Unity's Instantiate copies the original and returns the copy; this returns nothing and
		/// adds only an empty object named with "(Clone)" at the given pose.
		/// </summary>
		public static void Instantiate(Component original, Vector3 position, Quaternion rotation) {
			var t = new GameObject(original.gameObject.name + "(Clone)").transform;
			t.position = position;
			t.rotation = rotation;
		}
		/// <summary>
		/// Removes at once, where Unity waits until the frame ends; a component passed here is not
		/// removed.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public string tag;
		public Transform transform;
		public GameObject gameObject => this;
		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
		public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(g => g.tag == tag).ToArray();
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Identity;
		public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
	}
	public class Rigidbody : Component {
		public Vector3 velocity;
		public void MoveRotation(Quaternion rotation) => transform.rotation = rotation;
	}
	public class GUIText : Component {
		public string text;
	}
	public class Collision {
		public GameObject gameObject;
	}
	public class WaitForSeconds(float seconds) { }
	public static class Mathf {
		public const float Infinity = float.PositiveInfinity;
	}

	public static class Input {
		public static string pressed;
		public static bool GetKeyDown(string key) => key == pressed;
		public static bool GetButtonDown(string button) => button == pressed;
	}

	public static class Extensions {
		extension(Vector3 v) {
			public float sqrMagnitude => v.LengthSquared();
			public static Vector3 zero => Vector3.Zero;
		}
		extension(Quaternion) {
			public static Quaternion identity => Quaternion.Identity;
			public static Quaternion LookRotation(Vector3 forward) => Quaternion.CreateFromRotationMatrix(Matrix4x4.CreateWorld(Vector3.Zero, -forward, Vector3.UnitY));
			public static Quaternion RotateTowards(Quaternion from, Quaternion to, float maxDegreesDelta) {
				float angle = 2 * MathF.Acos(MathF.Min(1, MathF.Abs(Quaternion.Dot(from, to)))) * 180 / MathF.PI;
				return angle <= maxDegreesDelta ? to : Quaternion.Slerp(from, to, maxDegreesDelta / angle);
			}
		}
	}
}
