// The player's commands: they build objects on the engine stand-in, and pass the pointer, keys
// and time to the game's scripts. A wrong command or a name not found prints a message.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Commands
{
	/// <summary>
	/// Trimming and then splitting on spaces with empty entries dropped means runs of spaces count
	/// as one. A blank line, or one whose first word starts with #, does nothing.
	/// </summary>
	public void Execute(string line)
	{
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#"))
		{
			return;
		}
		// Missing words (IndexOutOfRangeException), bad numbers (FormatException), unknown key
		// names (ArgumentException) and failed conversions end only this command with a "Can't
		// read" line. Any other exception leaves Execute and so ends the loop in Program.Main.
		try
		{
			Run(w);
		}
		catch (CommandException e)
		{
			Console.WriteLine(e.Message);
		}
		catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException || e is InvalidCastException)
		{
			Console.WriteLine("Can't read: " + line.Trim());
		}
	}

	void Run(string[] w)
	{
		switch (w[0])
		{
			case "load":
				// Loads at once, outside any frame, instead of through the pending load that
				// EndOfFrame runs.
				PlayerLoop.Load(int.Parse(w[1]));
				break;
			case "new":
				GameObject created = new GameObject(w[1]);
				// If the parent name is not found, the error is printed but the new object stays,
				// without a parent.
				if (w.Length > 2)
				{
					created.transform.parent = Object(w[2]).transform;
				}
				break;
			case "add":
				// AddComponent first adds any RequireComponent types and runs Awake if the object
				// is active.
				Object(w[1]).AddComponent(TypeNamed(w[2]));
				break;
			case "tag":
				Object(w[1]).tag = w[2];
				break;
			case "put":
				Transform t = Object(w[1]).transform;
				// Only x and y change. z is kept, and it is the depth HitAt uses to choose among
				// overlapping colliders.
				t.position = new Vector3(Number(w[2]), Number(w[3]), t.position.z);
				break;
			case "set":
				// Words from the fifth on are joined back with single spaces, so text values and
				// arrays can span several words.
				Set(Object(w[1]), w[2], w[3], string.Join(" ", w.Skip(4)));
				break;
			case "click":
				// A press frame sends OnMouseDown to what lies under the point, then a release
				// frame sends OnMouseUp, so no OnMouseDrag comes in between.
				PlayerLoop.Press(Point(w, 1));
				PlayerLoop.Frame();
				PlayerLoop.Release();
				PlayerLoop.Frame();
				break;
			case "press":
				PlayerLoop.Press(Point(w, 1));
				PlayerLoop.Frame();
				break;
			case "move":
				PlayerLoop.Move(Point(w, 1));
				PlayerLoop.Frame();
				break;
			case "release":
				PlayerLoop.Release();
				PlayerLoop.Frame();
				break;
			case "key":
				// Frame clears held keys, so the key counts for this one frame only.
				PlayerLoop.HoldKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1]));
				PlayerLoop.Frame();
				break;
			case "wait":
				// Rounds to whole 60 Hz frames: wait 0.5 runs 30 frames, and wait 0.001 runs none.
				PlayerLoop.Run(Number(w[1]));
				break;
			case "show":
				Console.WriteLine(Show(Object(w[1])));
				break;
			default:
				throw new CommandException("Unknown command: " + w[0]);
		}
	}

	class CommandException : Exception
	{
		public CommandException(string message) : base(message) { }
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	/// <summary>The active object of that name, else an inactive one.</summary>
	public static GameObject Object(string name)
	{
		// Both lookups take the first match in creation order, so with duplicate names the
		// earliest object built wins.
		GameObject go = GameObject.Find(name) ?? PlayerLoop.Objects.FirstOrDefault(o => o.name == name);
		if (go == null)
		{
			throw new CommandException("No object named " + name);
		}
		return go;
	}

	static Type TypeNamed(string name)
	{
		// The game's assembly is searched before the engine's, matching the short name only and
		// skipping types that are not Components.
		Type type = new[] { typeof(gameplay).Assembly, typeof(GameObject).Assembly }
			.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
		if (type == null)
		{
			throw new CommandException("No component type named " + name);
		}
		return type;
	}

	/// <summary>A world point: "X Y", or the position of the object of that name.</summary>
	static Vector3 Point(string[] w, int at)
	{
		// With two words from at, they are read as X Y. Otherwise the word names an object, and
		// its world position, z included, is used. For example, "click 1 2" presses at (1,2,0).
		return w.Length > at + 1 ? new Vector3(Number(w[at]), Number(w[at + 1]), 0) : Object(w[at]).transform.position;
	}

	/// <summary>Sets a public field of a component: a number, true/false, text, x,y for a vector, or an object's name; an array takes values apart by spaces.</summary>
	static void Set(GameObject go, string typeName, string fieldName, string value)
	{
		Component c = go.GetComponent(TypeNamed(typeName));
		// A missing component and a missing public field give the same error.
		FieldInfo field = c == null ? null : c.GetType().GetField(fieldName);
		if (field == null)
		{
			throw new CommandException("No field " + typeName + "." + fieldName + " on " + go.name);
		}
		if (field.FieldType.IsArray)
		{
			Type element = field.FieldType.GetElementType();
			string[] parts = value.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			// The array is sized to the number of parts, and each part is converted on its own, so
			// a Vector2 array takes "1,2 3,4".
			Array array = Array.CreateInstance(element, parts.Length);
			for (int i = 0; i < parts.Length; i++)
			{
				array.SetValue(Value(element, parts[i]), i);
			}
			field.SetValue(c, array);
			return;
		}
		field.SetValue(c, Value(field.FieldType, value));
	}

	static object Value(Type type, string text)
	{
		if (type == typeof(string))
		{
			return text;
		}
		if (type == typeof(GameObject))
		{
			return Object(text);
		}
		if (typeof(Component).IsAssignableFrom(type))
		{
			// If that object has no such component, GetComponent gives null and the field is set
			// to null.
			return Object(text).GetComponent(type);
		}
		if (type == typeof(Vector2) || type == typeof(Vector3))
		{
			// A 0 is appended, so "1,2" gives (1,2,0) while "1,2,3" keeps its z. A single number
			// such as "5" leaves only two items, and xyz[2] throws IndexOutOfRangeException.
			float[] xyz = text.Split(',').Select(Number).Concat(new[] { 0f }).ToArray();
			Vector3 v = new Vector3(xyz[0], xyz[1], xyz[2]);
			return type == typeof(Vector2) ? (object)(Vector2)v : v;
		}
		// Other types, such as int, float and bool, go through Convert.ChangeType in the invariant
		// culture, so decimals use a point.
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	/// <summary>One line of the object's state and of each of its components.</summary>
	public static string Show(GameObject go)
	{
		Transform t = go.transform;
		List<string> parts = new List<string>
		{
			go.name + ": " + (go.activeInHierarchy ? "active" : "inactive") + ", at " + t.position + ", scale " + t.localScale + ", z " + t.localRotation.eulerAngles.z.ToString("0.##", CultureInfo.InvariantCulture)
		};
		int tweens = 0;
		foreach (Component c in go.GetComponents<Component>())
		{
			// iTween is tested first so that tweens are counted, not listed as behaviours.
			if (c is iTween)
			{
				tweens++;
			}
			else if (c is tk2dSprite)
			{
				tk2dSprite s = (tk2dSprite)c;
				parts.Add("sprite \"" + s.spriteName + "\" alpha " + s.color.a.ToString("0.##", CultureInfo.InvariantCulture));
			}
			else if (c is AudioSource || c is ParticleSystem)
			{
				bool playing = c is AudioSource ? ((AudioSource)c).isPlaying : ((ParticleSystem)c).isPlaying;
				parts.Add((c is AudioSource ? "sound " : "particles ") + (playing ? "playing" : "stopped"));
			}
			else if (c is Behaviour && !(c is Camera))
			{
				parts.Add(c.GetType().Name + (((Behaviour)c).enabled ? "" : " (disabled)"));
			}
		}
		parts.Add("tweens " + tweens);
		return string.Join(" | ", parts);
	}
}
