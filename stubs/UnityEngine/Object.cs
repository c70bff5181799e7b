// Stand-in for the Unity engine (a host program, not rebuilt here): the objects, components and
// behaviours of a scene, with the lifecycle that the engine gives the game's scripts.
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

		// A destroyed or missing object is false, as in `if (obj)`.
		public static implicit operator bool (Object obj) => obj != null && !obj.destroyed;

		public override string ToString () => name + " (" + GetType ().FullName + ")";

		internal Object Copy () => (Object)MemberwiseClone ();

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = original.Clone (null);
			clone.name += "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Engine.Wake (clone);
			return clone;
		}

		// Removed at the end of the frame.
		public static void Destroy (Object obj) => Engine.destroying.Add ((GameObject)obj);

		public static Object FindObjectOfType (Type type) => FindObjectsOfType (type).FirstOrDefault ();

		public static T FindObjectOfType<T> () where T : Object => (T)FindObjectOfType (typeof(T));

		// Active objects only; the array's element type is the type asked for.
		public static Object[] FindObjectsOfType (Type type)
		{
			Object[] found = Engine.objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).Where (type.IsInstanceOfType).ToArray ();
			Array typed = Array.CreateInstance (type, found.Length);
			Array.Copy (found, typed, found.Length);
			return (Object[])typed;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();
		bool active = true;

		// A RectTransform among the components takes the place of the Transform (a UI object).
		public GameObject (string name, params Type[] components)
		{
			this.name = name;
			Attach (components.Contains (typeof(RectTransform)) ? new RectTransform () : new Transform ());
			foreach (Type type in components.Where (t => t != typeof(RectTransform)))
				AddComponent (type);
			Engine.objects.Add (this);
		}

		public GameObject gameObject => this;
		public Transform transform => (Transform)components[0];
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value)
		{
			active = value;
			Engine.Wake (this);
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent (typeof(T));

		public Component AddComponent (Type type) => Attach ((Component)Activator.CreateInstance (type));

		Component Attach (Component component)
		{
			component.gameObject = this;
			component.name = name;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		// The object itself first, then its parents.
		public T GetComponentInParent<T> ()
		{
			T found = GetComponent<T> ();
			return found != null || transform.parent == null ? found : transform.parent.gameObject.GetComponentInParent<T> ();
		}

		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray ())
				Engine.Call (component, methodName);
		}

		public static GameObject Find (string name) => Engine.objects.FirstOrDefault (o => o.name == name && o.activeInHierarchy);

		// Copies this object, its components with their field values, and its children.
		internal GameObject Clone (Transform parent)
		{
			GameObject clone = (GameObject)Copy ();
			clone.components = new List<Component> ();
			foreach (Component component in components)
			{
				Component copy = (Component)component.Copy ();
				if (copy is MonoBehaviour behaviour)
					behaviour.awoken = behaviour.started = false;
				clone.Attach (copy);
			}
			clone.transform.children = new List<Transform> ();
			clone.transform.parentTransform = parent;
			parent?.children.Add (clone.transform);
			Engine.objects.Add (clone);
			foreach (Transform child in transform.children)
				child.gameObject.Clone (clone.transform);
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();

		public T GetComponentInParent<T> () => gameObject.GetComponentInParent<T> ();
	}

	// No rotation or scale: the position is the parent's position plus the local one.
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Quaternion rotation;

		// Keeps the world position, as in the engine.
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove (this);
				parentTransform = value;
				parentTransform?.children.Add (this);
				position = world;
			}
		}

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public void Translate (float x, float y, float z) => localPosition += new Vector3 (x, y, z);
	}

	// The transform of a UI object; anchoredPosition is its local x and y.
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get => localPosition;
			set => localPosition = new Vector3 (value.x, value.y, localPosition.z);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
		public bool isActiveAndEnabled => enabled && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		// Runs the named method (private ones too) at once up to its first yield.
		public Coroutine StartCoroutine (string methodName)
		{
			Engine.Step (new Engine.Routine { owner = this, steps = (IEnumerator)Engine.Call (this, methodName) });
			return new Coroutine ();
		}
	}

	public class Coroutine
	{
	}

	// Counts scaled time, so it does not end while Time.timeScale is 0.
	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}
}
