// Stand-in for Unity's components: Transform, behaviours, the renderer's bounds, 2D colliders,
// sound, particles and the orthographic camera. Nothing is drawn or heard: each keeps the state
// the game reads back.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component CloneFor(GameObject owner)
		{
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time)
		{
			PlayerLoop.AddInvoke(this, methodName, time);
		}

		/// <summary>
		/// Returns nothing, unlike Unity, which returns a Coroutine handle.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.StartCoroutine(this, routine);
		}

		internal override Component CloneFor(GameObject owner)
		{
			MonoBehaviour b = (MonoBehaviour)base.CloneFor(owner);
			b.awoken = b.started = false;
			return b;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Position, z rotation and scale, local to the parent. World values are worked out through the
	/// parents' position, z rotation and scale.
	/// </summary>
	public class Transform : Component
	{
		Vector3 localPos;
		float localZ;
		Vector3 localScl = Vector3.one;
		Transform parentT;
		readonly List<Transform> children = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition
		{
			get { return localPos; }
			set { localPos = value; }
		}

		public Vector3 localScale
		{
			get { return localScl; }
			set { localScl = value; }
		}

		public Quaternion localRotation
		{
			get { return Quaternion.Euler(0, 0, localZ); }
			// Only the z angle is kept, unlike Unity, whose Transform keeps the rotation about all
			// three axes.
			set { localZ = value.eulerAngles.z; }
		}

		float worldZ
		{
			get { return parentT == null ? localZ : parentT.worldZ + localZ; }
		}

		public Quaternion rotation
		{
			get { return Quaternion.Euler(0, 0, worldZ); }
			set { localZ = value.eulerAngles.z - (parentT == null ? 0 : parentT.worldZ); }
		}

		public Vector3 lossyScale
		{
			get { return parentT == null ? localScl : Scale(parentT.lossyScale, localScl, false); }
		}

		public Vector3 position
		{
			get { return parentT == null ? localPos : parentT.ToWorld(localPos); }
			set { localPos = parentT == null ? value : parentT.ToLocal(value); }
		}

		/// <summary>Setting it keeps the world position, z rotation and scale, as in Unity.</summary>
		public Transform parent
		{
			get { return parentT; }
			set
			{
				Vector3 worldPos = position;
				Vector3 worldScale = lossyScale;
				float z = worldZ;
				SetParent(value);
				localZ = z - (value == null ? 0 : value.worldZ);
				localScl = value == null ? worldScale : Scale(worldScale, value.lossyScale, true);
				position = worldPos;
			}
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void Rotate(Vector3 eulerAngles)
		{
			// Only the z angle is applied, unlike Unity, whose Rotate also turns about x and y.
			localZ += eulerAngles.z;
		}

		internal void SetParent(Transform value)
		{
			if (parentT != null)
			{
				parentT.children.Remove(this);
			}
			parentT = value;
			if (value != null)
			{
				value.children.Add(this);
			}
		}

		internal void CopyLocal(Transform from, Transform newParent)
		{
			SetParent(newParent);
			localPos = from.localPos;
			localZ = from.localZ;
			localScl = from.localScl;
		}

		Vector3 ToWorld(Vector3 p)
		{
			Vector3 s = lossyScale;
			double a = worldZ * Math.PI / 180;
			float x = p.x * s.x, y = p.y * s.y;
			return position + new Vector3((float)(x * Math.Cos(a) - y * Math.Sin(a)), (float)(x * Math.Sin(a) + y * Math.Cos(a)), p.z * s.z);
		}

		Vector3 ToLocal(Vector3 w)
		{
			Vector3 d = w - position;
			double a = -worldZ * Math.PI / 180;
			Vector3 turned = new Vector3((float)(d.x * Math.Cos(a) - d.y * Math.Sin(a)), (float)(d.x * Math.Sin(a) + d.y * Math.Cos(a)), d.z);
			return Scale(turned, lossyScale, true);
		}

		/// <summary>Multiplies or divides axis by axis; dividing by a zero scale gives 0.</summary>
		static Vector3 Scale(Vector3 a, Vector3 b, bool divide)
		{
			if (!divide)
			{
				return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
			}
			return new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);
		}
	}

	/// <summary>Draws nothing; its bounds are the object's world position ± size × world scale / 2.</summary>
	public class Renderer : Component
	{
		public Vector2 size = new Vector2(1, 1);
		public int sortingOrder;

		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Bounds(transform.position, new Vector3(size.x * Math.Abs(s.x), size.y * Math.Abs(s.y), 0));
			}
		}
	}

	public abstract class Collider2D : Behaviour
	{
		/// <summary>Half the width and height of the box it covers in the world, rotation left out.</summary>
		internal abstract Vector2 HalfExtents { get; }

		internal bool Covers(Vector3 point)
		{
			Vector3 c = transform.position;
			Vector2 h = HalfExtents;
			return Math.Abs(point.x - c.x) <= h.x && Math.Abs(point.y - c.y) <= h.y;
		}

		internal bool Overlaps(Collider2D other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			Vector2 ha = HalfExtents, hb = other.HalfExtents;
			return Math.Abs(a.x - b.x) < ha.x + hb.x && Math.Abs(a.y - b.y) < ha.y + hb.y;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1);

		internal override Vector2 HalfExtents
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Vector2(size.x * Math.Abs(s.x) / 2, size.y * Math.Abs(s.y) / 2);
			}
		}
	}

	/// <summary>Covers the square around its circle.</summary>
	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;

		internal override Vector2 HalfExtents
		{
			get
			{
				Vector3 s = transform.lossyScale;
				float r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
				return new Vector2(r, r);
			}
		}
	}

	/// <summary>Plays no sound: isPlaying is true from Play until Stop.</summary>
	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	/// <summary>Shows no particles: isPlaying is true from Play until Stop.</summary>
	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	/// <summary>An orthographic camera over a screen of 1024 × 768 pixels.</summary>
	public class Camera : Behaviour
	{
		public bool orthographic = true;
		public float orthographicSize = 3.84f;
		public int pixelWidth = 1024, pixelHeight = 768;

		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled)
					{
						return c;
					}
				}
				return null;
			}
		}

		float UnitsPerPixel { get { return 2 * orthographicSize / pixelHeight; } }

		/// <summary>
		/// This stub ignores the camera's rotation and its orthographic flag and always maps as an
		/// unrotated orthographic camera, unlike Unity, which also handles rotated and perspective
		/// cameras.
		/// </summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (position.x - pixelWidth / 2f) * UnitsPerPixel, c.y + (position.y - pixelHeight / 2f) * UnitsPerPixel, c.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3((position.x - c.x) / UnitsPerPixel + pixelWidth / 2f, (position.y - c.y) / UnitsPerPixel + pixelHeight / 2f, position.z - c.z);
		}
	}
}
