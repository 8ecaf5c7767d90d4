// Stand-in for Unity's Object and GameObject: names, tags, components, activity, messages and
// lookups, with Unity's deferred Destroy and its "a destroyed object equals null" rule.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		/// <summary>Gone for good: compares equal to null.</summary>
		internal bool destroyed;
		/// <summary>Destroy was called: no more calls reach it, and it goes at the end of the frame.</summary>
		internal bool destroying;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0);
		}

		public static void Destroy(Object obj, float t)
		{
			if (obj == null)
			{
				return;
			}
			PlayerLoop.ScheduleDestroy(obj, t);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.keepOnLoad = true;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be copied here: a component throws InvalidCastException,
			// unlike Unity, which copies the component's object and returns the copy's component.
			GameObject copy = ((GameObject)original).Clone(null);
			copy.transform.position = position;
			copy.transform.localRotation = rotation;
			PlayerLoop.Awaken(copy);
			return copy;
		}

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b))
			{
				return IsNull(a) && IsNull(b);
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object && this == (Object)other;
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keepOnLoad;
		bool active = true;

		/// <summary>
		/// Any string is accepted, unlike Unity, which throws when the tag is not defined.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public GameObject gameObject { get { return this; } }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			PlayerLoop.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value)
			{
				return;
			}
			active = value;
			if (value)
			{
				PlayerLoop.Awaken(this);
			}
			else
			{
				PlayerLoop.StopInactiveCoroutines();
			}
		}

		public T GetComponent<T>() where T : class
		{
			return GetComponent(typeof(T)) as T;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
			{
				if (type.IsInstanceOfType(c) && !c.destroyed)
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.FindAll(c => c is T && !c.destroyed).ConvertAll(c => c as T).ToArray();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Adds what [RequireComponent] asks for first; Awake runs at once on an active object.</summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(need.m_Type0) == null)
				{
					AddComponent(need.m_Type0);
				}
			}
			Component c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			PlayerLoop.Awaken(this);
			return c;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
		}

		/// <summary>Calls the method of that name, public or private, on each of this object's behaviours.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour b in PlayerLoop.BehavioursOf(this))
			{
				received |= PlayerLoop.Call(b, methodName, null);
			}
			if (!received)
			{
				Console.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}

		/// <summary>The first active object of that name.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in PlayerLoop.objects)
			{
				// Matches the whole name only; unlike Unity, a name with slashes is not read as a
				// path through parents.
				if (go.name == name && go.activeInHierarchy)
				{
					return go;
				}
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that is not defined gives an empty array in this stub, unlike Unity, which
			// throws.
			return PlayerLoop.objects.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(parent == null ? name + "(Clone)" : name);
			copy.tag = tag;
			copy.active = active;
			copy.transform.CopyLocal(transform, parent);
			foreach (Component c in components)
			{
				if (!(c is Transform))
				{
					copy.Attach(c.CloneFor(copy));
				}
			}
			for (int i = 0; i < transform.childCount; i++)
			{
				transform.GetChild(i).gameObject.Clone(copy.transform);
			}
			return copy;
		}
	}
}
