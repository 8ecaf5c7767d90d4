// A small working replacement for the iTween plug-in, written from its callers in src/: MoveTo,
// ScaleTo, RotateTo, PunchScale and ShakeScale each add one iTween component to the target, which
// runs the tween frame by frame in its Update; Stop ends them, Hash builds their arguments.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { none, loop, pingPong }

	public enum EaseType { linear, easeInBack, easeInBounce, easeInOutSine, easeOutBack, easeOutBounce, easeOutElastic, easeOutExpo, easeOutSine }

	static readonly System.Random random = new System.Random();

	string method;
	Hashtable args;
	float delay, elapsed, time;
	bool running, local;
	EaseType ease;
	LoopType loop;
	/// <summary>The start value, then the way to go: the target, or the path's nodes; for punch and shake, start + amount.</summary>
	Vector3[] points;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move"); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale"); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, "rotate"); }
	public static void PunchScale(GameObject target, Hashtable args) { Launch(target, args, "punch"); }
	public static void ShakeScale(GameObject target, Hashtable args) { Launch(target, args, "shake"); }

	/// <summary>Ends every tween on the object, waiting or running.</summary>
	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.GetComponents<iTween>())
		{
			t.End();
		}
	}

	static void Launch(GameObject target, Hashtable args, string method)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.method = method;
		tween.args = new Hashtable(args, StringComparer.OrdinalIgnoreCase);
		tween.delay = tween.Number("delay", 0);
	}

	float Number(string key, float otherwise)
	{
		return args[key] == null ? otherwise : Convert.ToSingle(args[key]);
	}

	/// <summary>Punch and shake move around the start and come back to it.</summary>
	bool Around { get { return method == "punch" || method == "shake"; } }

	/// <summary>Punch and shake count as scale: a tween ends the running ones of its kind on its object.</summary>
	string Kind { get { return Around ? "scale" : method; } }

	void End()
	{
		Destroy(this);
	}

	/// <summary>After the delay: takes the start value and works out the end value and the time.</summary>
	void Begin()
	{
		running = true;
		foreach (iTween t in gameObject.GetComponents<iTween>())
		{
			if (t != this && t.running && t.Kind == Kind)
			{
				t.End();
			}
		}
		local = args["islocal"] is bool && (bool)args["islocal"];
		Vector3 from = Current();
		Vector3[] path = args["path"] as Vector3[];
		if (method == "move" && path != null && path.Length > 0)
		{
			points = new Vector3[path.Length + 1];
			path.CopyTo(points, 1);
		}
		else
		{
			// An axis not given keeps its value; punch and shake read the amounts.
			Vector3 to = Around ? Vector3.zero : args["position"] is Vector3 ? (Vector3)args["position"] : from;
			to = new Vector3(Number("x", to.x), Number("y", to.y), Number("z", to.z));
			points = new Vector3[] { from, Around ? from + to : to };
		}
		points[0] = from;
		time = args["speed"] == null ? Number("time", 1) : Length() / Number("speed", 1);
		// No ease given: easeOutExpo, iTween's own default; punch and shake keep their own curve (linear).
		ease = args["easetype"] is EaseType ? (EaseType)args["easetype"] : Around ? EaseType.linear : EaseType.easeOutExpo;
		loop = args["looptype"] is LoopType ? (LoopType)args["looptype"] : LoopType.none;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (!running)
		{
			if (elapsed < delay - 1e-5f)
			{
				return;
			}
			elapsed -= delay;
			Begin();
		}
		float p = time > 0 ? elapsed / time : 1;
		if (loop == LoopType.none && p >= 1 - 1e-5f)
		{
			Apply(Around ? points[0] : points[points.Length - 1]);
			string message = args["oncomplete"] as string;
			GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
			End();
			if (message != null && target != null)
			{
				target.SendMessage(message);
			}
			return;
		}
		float t = loop == LoopType.pingPong ? p % 2 : p % 1;
		Apply(At(Ease(t > 1 ? 2 - t : t)));
	}

	Vector3 Current()
	{
		if (method == "move")
		{
			return local ? transform.localPosition : transform.position;
		}
		if (method == "rotate")
		{
			return new Vector3(0, 0, (local ? transform.localRotation : transform.rotation).eulerAngles.z);
		}
		return transform.localScale;
	}

	void Apply(Vector3 v)
	{
		if (method == "move" && local)
		{
			transform.localPosition = v;
		}
		else if (method == "move")
		{
			transform.position = v;
		}
		else if (method == "rotate" && local)
		{
			transform.localRotation = Quaternion.Euler(0, 0, v.z);
		}
		else if (method == "rotate")
		{
			transform.rotation = Quaternion.Euler(0, 0, v.z);
		}
		else
		{
			transform.localScale = v;
		}
	}

	float Length()
	{
		float length = 0;
		for (int i = 1; i < points.Length; i++)
		{
			length += Vector3.Distance(points[i - 1], points[i]);
		}
		return length;
	}

	/// <summary>The value at eased progress e: along the points by distance (beyond the ends when e leaves [0, 1]); punch and shake around the start.</summary>
	Vector3 At(float e)
	{
		Vector3 from = points[0], amount = points[points.Length - 1] - from;
		float c = Math.Min(1, Math.Max(0, e));
		if (method == "punch")
		{
			// Three swings towards +amount and back, shrinking to nothing at the end.
			return from + amount * (float)(Math.Sin(c * 6 * Math.PI) * (1 - c));
		}
		if (method == "shake")
		{
			return from + new Vector3(amount.x * Jitter(), amount.y * Jitter(), amount.z * Jitter()) * (1 - c);
		}
		float d = e * Length();
		for (int i = 1; i < points.Length; i++)
		{
			float segment = Vector3.Distance(points[i - 1], points[i]);
			if (d <= segment || i == points.Length - 1)
			{
				return segment == 0 ? points[i] : Vector3.Lerp(points[i - 1], points[i], d / segment);
			}
			d -= segment;
		}
		return from;
	}

	static float Jitter()
	{
		return (float)(random.NextDouble() * 2 - 1);
	}

	/// <summary>Penner's curves: 0 at 0, 1 at 1.</summary>
	float Ease(float t)
	{
		const double back = 1.70158;
		switch (ease)
		{
			case EaseType.easeInBack: return (float)((back + 1) * t * t * t - back * t * t);
			case EaseType.easeOutBack: return (float)(1 + (back + 1) * Math.Pow(t - 1, 3) + back * Math.Pow(t - 1, 2));
			case EaseType.easeInBounce: return 1 - Bounce(1 - t);
			case EaseType.easeOutBounce: return Bounce(t);
			case EaseType.easeInOutSine: return (float)(-(Math.Cos(Math.PI * t) - 1) / 2);
			case EaseType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
			case EaseType.easeOutExpo: return t >= 1 ? 1 : (float)(1 - Math.Pow(2, -10 * t));
			case EaseType.easeOutElastic: return t <= 0 || t >= 1 ? t : (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
			default: return t;
		}
	}

	static float Bounce(float t)
	{
		const float n = 7.5625f, d = 2.75f;
		if (t < 1 / d)
		{
			return n * t * t;
		}
		if (t < 2 / d)
		{
			t -= 1.5f / d;
			return n * t * t + 0.75f;
		}
		if (t < 2.5f / d)
		{
			t -= 2.25f / d;
			return n * t * t + 0.9375f;
		}
		t -= 2.625f / d;
		return n * t * t + 0.984375f;
	}
}
