// Stand-in for Unity's objects, not Unity's code: Object, GameObject, Component, Behaviour,
// Transform and MonoBehaviour, written from what the scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int count;
		internal readonly int id = ++count;
		internal bool destroyed;
		public string name;

		// A copy of the object with its children and its components' fields; references inside
		// the copied group point at the copies.
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Only a GameObject works as the original here, and any other Object fails this cast;
			// Unity instead copies a component's whole object and returns the copied component.
			GameObject copy = Engine.Copy((GameObject)(Object)original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return (T)(Object)copy;
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		/// <summary>
		/// A component turns into null through as, whereas Unity removes just that component.
		/// </summary>
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj as GameObject, t); }

		// A destroyed object counts as null, as in Unity.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.destroyed;
			bool bNull = (object)b == null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other && this == other; }
		public override int GetHashCode() { return id; }
		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		internal bool activeSelf = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform.owner = this;
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }
		internal Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.owner = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components) {
				if (c is T found) {
					return found;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.FindAll(c => c is T).ConvertAll(c => (T)c).ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			foreach (GameObject g in Engine.objects) {
				if (g.tag == tag && !g.destroyed && g.activeInHierarchy) {
					return g;
				}
			}
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject owner;
		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } }
		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	// Position and rotation are kept relative to the parent, so a group moves as one.
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			// Only the link changes and localPosition is kept, so the world position moves;
			// Unity's parent setter keeps the world position instead.
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add(this);
				}
			}
		}

		public Vector3 position
		{
			// localScale plays no part here, unlike Unity, where a parent's scale also stretches a
			// child's offset.
			get { return parentTransform == null ? localPosition : parentTransform.position + parentTransform.rotation * localPosition; }
			set { localPosition = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public void Translate(Vector3 v) { position += rotation * v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 eulers) { rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z); }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 point)
		{
			Vector3 d = point - position;
			if (d.sqrMagnitude > 0f) {
				rotation = Quaternion.LookRotation(d);
			}
		}
	}

	public class Coroutine { }

	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// The engine finds Start, Update, OnTriggerEnter, OnMouseDown and OnMouseUp by name.
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Engine.Step(new Engine.Timer { owner = this, routine = routine });
			return new Coroutine();
		}

		public void StopCoroutine(IEnumerator routine) { Engine.Cancel(t => t.owner == this && t.routine == routine); }

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.timers.Add(new Engine.Timer { owner = this, method = methodName, due = Engine.now + time, rate = repeatRate, after = Engine.frame });
		}

		public void CancelInvoke() { Engine.Cancel(t => t.owner == this && t.method != null); }
		public void CancelInvoke(string methodName) { Engine.Cancel(t => t.owner == this && t.method == methodName); }
	}
}
