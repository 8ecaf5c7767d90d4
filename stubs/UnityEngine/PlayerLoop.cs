// Stand-in for Unity's player loop, driven by a host (the example program, the tests): a scene
// registry, and one frame of 1/60 s in Unity's order. Start before a behaviour's first Update,
// the pointer's messages, 2D triggers, Update, the Invokes and coroutines that are due, then the
// destroys and a pending scene load at the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public const float FrameTime = 1f / 60f;
		const double Early = 1e-6;

		class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public double due;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<KeyCode> heldKeys = new HashSet<KeyCode>();
		internal static int? pendingLoad;
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly List<Pending> invokes = new List<Pending>();
		static readonly List<Pending> coroutines = new List<Pending>();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static HashSet<Tuple<Collider2D, Collider2D>> overlapping = new HashSet<Tuple<Collider2D, Collider2D>>();
		static long frame;
		static Vector3 pointer;
		static bool held, pressing, releasing;
		static GameObject pressed;

		/// <summary>Seconds since the player started: Time.time.</summary>
		internal static double Now { get { return frame / 60.0; } }

		/// <summary>Set by Application.Quit: the host stops.</summary>
		public static bool HasQuit { get; internal set; }

		/// <summary>Every object of the loaded scene and of the ones kept, inactive ones too.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.ToArray(); } }

		/// <summary>The code that builds scene n; every loaded scene also gets its camera.</summary>
		public static void Register(int scene, Action build)
		{
			scenes[scene] = build;
		}

		/// <summary>Loads a scene now, as the player does at its start.</summary>
		public static void Load(int scene)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.destroyed && !Root(go).keepOnLoad)
				{
					Kill(go);
				}
			}
			StopInactiveCoroutines();
			overlapping.Clear();
			pressed = null;
			held = false;
			Application.loadedLevel = scene;
			Console.WriteLine("Scene " + scene + " loaded");
			GameObject camera = new GameObject("Main Camera");
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3(0, 0, -10);
			camera.AddComponent<Camera>();
			Action build;
			if (scenes.TryGetValue(scene, out build))
			{
				build();
			}
		}

		/// <summary>The pointer goes down at a world point; the next frame sends OnMouseDown.</summary>
		public static void Press(Vector3 world)
		{
			pointer = world;
			held = pressing = true;
		}

		public static void Move(Vector3 world)
		{
			pointer = world;
		}

		/// <summary>The next frame sends OnMouseUp to what the press hit.</summary>
		public static void Release()
		{
			releasing = held;
		}

		/// <summary>The key is held during the next frame.</summary>
		public static void HoldKey(KeyCode key)
		{
			heldKeys.Add(key);
		}

		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds * 60); n > 0; n--)
			{
				Frame();
			}
		}

		public static void Frame()
		{
			if (Camera.main != null)
			{
				Input.mousePosition = Camera.main.WorldToScreenPoint(pointer);
			}
			foreach (MonoBehaviour b in Behaviours())
			{
				if (!b.started && Runs(b))
				{
					b.started = true;
					Call(b, "Start", null);
				}
			}
			PointerMessages();
			Triggers();
			foreach (MonoBehaviour b in Behaviours())
			{
				if (b.started && Runs(b))
				{
					Call(b, "Update", null);
				}
			}
			foreach (Pending p in Due(invokes))
			{
				invokes.Remove(p);
				if (!p.owner.destroying && !p.owner.destroyed)
				{
					Call(p.owner, p.method, null);
				}
			}
			foreach (Pending p in Due(coroutines))
			{
				if (coroutines.Contains(p))
				{
					Step(p);
				}
			}
			EndOfFrame();
			heldKeys.Clear();
			frame++;
		}

		static bool Runs(MonoBehaviour b)
		{
			return b.enabled && !b.destroying && b.gameObject.activeInHierarchy;
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> all = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
			{
				all.AddRange(BehavioursOf(go));
			}
			return all;
		}

		internal static List<MonoBehaviour> BehavioursOf(GameObject go)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour && !c.destroying && !c.destroyed)
				{
					list.Add((MonoBehaviour)c);
				}
			}
			return list;
		}

		static GameObject Root(GameObject go)
		{
			return go.transform.parent == null ? go : Root(go.transform.parent.gameObject);
		}

		/// <summary>Awake for each behaviour of an active object (and its active children) that has not had it.</summary>
		internal static void Awaken(GameObject go)
		{
			if (!go.activeInHierarchy)
			{
				return;
			}
			foreach (MonoBehaviour b in BehavioursOf(go))
			{
				if (!b.awoken)
				{
					b.awoken = true;
					Call(b, "Awake", null);
				}
			}
			for (int i = 0; i < go.transform.childCount; i++)
			{
				Awaken(go.transform.GetChild(i).gameObject);
			}
		}

		/// <summary>
		/// Calls the method of that name, public or private, if the behaviour has one; an exception
		/// it throws is printed, as Unity's console shows it, and the loop goes on.
		/// </summary>
		internal static bool Call(MonoBehaviour b, string name, object argument)
		{
			MethodInfo m = FindMethod(b.GetType(), name);
			if (m == null)
			{
				return false;
			}
			try
			{
				m.Invoke(b, m.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
			return true;
		}

		static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo found;
			if (!methods.TryGetValue(key, out found))
			{
				for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (m.Name == name && m.GetParameters().Length <= 1)
						{
							found = m;
							break;
						}
					}
				}
				methods[key] = found;
			}
			return found;
		}

		static void Report(Exception e)
		{
			StackFrame at = new StackTrace(e).GetFrame(0);
			MethodBase where = at == null ? null : at.GetMethod();
			Console.WriteLine(e.GetType().Name + ": " + e.Message + (where == null ? "" : " (at " + where.DeclaringType.Name + "." + where.Name + ")"));
		}

		static void PointerMessages()
		{
			string message = null;
			if (pressing)
			{
				pressed = HitAt(pointer);
				message = "OnMouseDown";
			}
			else if (releasing)
			{
				message = "OnMouseUp";
				held = false;
			}
			else if (held)
			{
				message = "OnMouseDrag";
			}
			if (message != null && pressed != null && !pressed.destroying && pressed.activeInHierarchy)
			{
				foreach (MonoBehaviour b in BehavioursOf(pressed))
				{
					if (b.enabled)
					{
						Call(b, message, null);
					}
				}
			}
			if (releasing)
			{
				pressed = null;
			}
			pressing = releasing = false;
		}

		static List<Collider2D> Colliders()
		{
			List<Collider2D> list = new List<Collider2D>();
			foreach (GameObject go in objects)
			{
				if (go.activeInHierarchy && !go.destroying)
				{
					foreach (Component c in go.components)
					{
						Collider2D col = c as Collider2D;
						if (col != null && col.enabled && !col.destroying && !col.destroyed)
						{
							list.Add(col);
						}
					}
				}
			}
			return list;
		}

		/// <summary>The enabled collider under the point nearest the camera (least z); the later built where equal.</summary>
		static GameObject HitAt(Vector3 point)
		{
			Collider2D best = null;
			foreach (Collider2D c in Colliders())
			{
				if (c.Covers(point) && (best == null || c.transform.position.z <= best.transform.position.z))
				{
					best = c;
				}
			}
			return best == null ? null : best.gameObject;
		}

		/// <summary>When two enabled colliders begin to overlap, both objects get OnTriggerEnter2D(the other).</summary>
		static void Triggers()
		{
			List<Collider2D> all = Colliders();
			HashSet<Tuple<Collider2D, Collider2D>> now = new HashSet<Tuple<Collider2D, Collider2D>>();
			List<Tuple<Collider2D, Collider2D>> begun = new List<Tuple<Collider2D, Collider2D>>();
			for (int i = 0; i < all.Count; i++)
			{
				for (int j = i + 1; j < all.Count; j++)
				{
					if (all[i].gameObject != all[j].gameObject && all[i].Overlaps(all[j]))
					{
						Tuple<Collider2D, Collider2D> pair = Tuple.Create(all[i], all[j]);
						now.Add(pair);
						if (!overlapping.Contains(pair))
						{
							begun.Add(pair);
						}
					}
				}
			}
			overlapping = now;
			foreach (Tuple<Collider2D, Collider2D> pair in begun)
			{
				Trigger(pair.Item1.gameObject, pair.Item2);
				Trigger(pair.Item2.gameObject, pair.Item1);
			}
		}

		static void Trigger(GameObject go, Collider2D other)
		{
			if (!go.destroying)
			{
				foreach (MonoBehaviour b in BehavioursOf(go))
				{
					Call(b, "OnTriggerEnter2D", other);
				}
			}
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float time)
		{
			invokes.Add(new Pending { owner = owner, method = method, due = Now + time });
		}

		/// <summary>Runs at once up to its first yield, as in Unity.</summary>
		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Pending p = new Pending { owner = owner, routine = routine };
			coroutines.Add(p);
			Step(p);
		}

		static void Step(Pending p)
		{
			bool more;
			try
			{
				more = p.routine.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				more = false;
			}
			if (!more)
			{
				coroutines.Remove(p);
				return;
			}
			WaitForSeconds wait = p.routine.Current as WaitForSeconds;
			p.due = Now + (wait == null ? FrameTime : wait.seconds);
		}

		/// <summary>A coroutine stops when its object goes inactive or is destroyed.</summary>
		internal static void StopInactiveCoroutines()
		{
			coroutines.RemoveAll(p => p.owner.destroyed || p.owner.destroying || !p.owner.gameObject.activeInHierarchy);
		}

		static List<Pending> Due(List<Pending> list)
		{
			List<Pending> due = list.FindAll(p => p.due <= Now + Early);
			due.Sort((a, b) => a.due.CompareTo(b.due));
			return due;
		}

		internal static void ScheduleDestroy(Object obj, float t)
		{
			if (t <= 0)
			{
				MarkDestroying(obj);
				StopInactiveCoroutines();
			}
			destroys.Add(new KeyValuePair<Object, double>(obj, Now + t));
		}

		static void MarkDestroying(Object obj)
		{
			obj.destroying = true;
			GameObject go = obj as GameObject;
			if (!ReferenceEquals(go, null))
			{
				foreach (Component c in go.components)
				{
					c.destroying = true;
				}
				for (int i = 0; i < go.transform.childCount; i++)
				{
					MarkDestroying(go.transform.GetChild(i).gameObject);
				}
			}
		}

		static void EndOfFrame()
		{
			foreach (KeyValuePair<Object, double> d in destroys.FindAll(d => d.Value <= Now + Early))
			{
				destroys.Remove(d);
				if (!d.Key.destroyed)
				{
					Kill(d.Key);
				}
			}
			StopInactiveCoroutines();
			if (pendingLoad.HasValue)
			{
				int scene = pendingLoad.Value;
				pendingLoad = null;
				Load(scene);
			}
		}

		static void Kill(Object obj)
		{
			MarkDestroying(obj);
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (ReferenceEquals(go, null))
			{
				Component c = (Component)obj;
				c.gameObject.components.Remove(c);
				return;
			}
			while (go.transform.childCount > 0)
			{
				Kill(go.transform.GetChild(0).gameObject);
			}
			foreach (Component c in go.components)
			{
				c.destroyed = true;
			}
			go.transform.SetParent(null);
			objects.Remove(go);
		}
	}
}
