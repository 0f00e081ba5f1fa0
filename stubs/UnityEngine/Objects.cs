// Stand-in for Unity's scene objects: Object, GameObject, Component, Behaviour, MonoBehaviour, Transform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		/// <summary>
		/// This stub destroys at once; Unity delays destruction until after the current Update
		/// loop.
		/// </summary>
		public static void Destroy(Object obj) { DestroyNow(obj); }
		public static void Destroy(Object obj, float t) { if (obj is not null) Engine.DestroyLater(obj, t); }

		internal static void DestroyNow(Object obj)
		{
			if (obj is GameObject go)
			{
				go.destroyed = true;
				Engine.Objects.Remove(go);
				foreach (var c in go.Components) c.destroyed = true;
				foreach (var child in go.transform.children.ToList()) DestroyNow(child.gameObject);
			}
			else if (obj is Component c && !(c is Transform))
			{
				c.destroyed = true;
				c.gameObject.Components.Remove(c);
			}
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Unlike Unity, this gives back the GameObject even when the original is a Component,
			// copies no children, and never calls Awake or Start on the clones.
			var source = original is Component oc ? oc.gameObject : (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			foreach (var c in source.Components.Where(x => !(x is Transform)))
			{
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				copy.Components.Add(k);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> Components = new List<Component>();
		public string tag = "Untagged";
		bool isActive = true;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			Components.Add(new Transform { gameObject = this });
			Engine.Objects.Add(this);
		}

		public Transform transform => (Transform)Components[0];
		public bool active { get => isActive; set => isActive = value; }
		public bool activeInHierarchy => isActive && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActiveRecursively(bool state)
		{
			isActive = state;
			foreach (var child in transform.children) child.gameObject.SetActiveRecursively(state);
		}

		// The object of that name, or a blank placeholder of that name when the scene has none.
		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.name == name) ?? new GameObject(name);

		/// <summary>
		/// A tag that is not defined gives null in this stub; Unity throws instead.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.Objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();

		public Component GetComponent(Type type)
		{
			var c = Components.FirstOrDefault(x => type.IsInstanceOfType(x));
			// This stub adds a missing component and returns it; Unity returns null.
			if (c == null && !type.IsAbstract) c = Attach((Component)Activator.CreateInstance(type));
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component[] GetComponentsInChildren(Type type)
		{
			GetComponent(type);
			return Components.Where(x => type.IsInstanceOfType(x))
				.Concat(transform.children.SelectMany(t => t.gameObject.GetComponentsInChildren(type))).ToArray();
		}

		public T AddComponent<T>() where T : Component, new() => AddComponent<T>(null);

		// Adds a component; a behaviour gets its inspector fields wired (after `setup`, the host's own wiring), then Main() and Awake.
		public T AddComponent<T>(Action<T> setup) where T : Component, new()
		{
			var c = new T();
			setup?.Invoke(c);
			Attach(c);
			if (c is MonoBehaviour b)
			{
				Engine.Wire(b);
				Engine.Behaviours.Add(b);
				Engine.Send(b, "Main");
				Engine.Send(b, "Awake");
			}
			return c;
		}

		Component Attach(Component c)
		{
			c.gameObject = this;
			Components.Add(c);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component[] GetComponentsInChildren(Type type) => gameObject.GetComponentsInChildren(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => Engine.Start(this, routine);
		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = Vector3.one;
		public Quaternion rotation = Quaternion.identity;
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public Vector3 forward => rotation * Vector3.forward;

		public Transform parent
		{
			get => parentTransform;
			set { parentTransform?.children.Remove(this); parentTransform = value; value?.children.Add(this); }
		}
	}
}
