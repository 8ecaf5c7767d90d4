// The three scenes the game's scripts use, built with the engine stand-in as Unity would load
// them: names, tags, parents, components, the scripts' public fields and each button's target
// and message. Engine scenes aren't written: the art is blank, and only sizes that a press or a
// drop needs are given. Any other scene number loads an empty scene with its camera.
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		PlayerLoop.Register(0, MainMenu);
		PlayerLoop.Register(1, LevelSelection);
		PlayerLoop.Register(2, TreatmentLevel);
	}

	static void MainMenu()
	{
		GameObject music = Obj("music", 0, 0);
		music.AddComponent<AudioSource>().Play();
		music.AddComponent<BgSoundController>();
		GameObject menu = Obj("mainmenu", 0, 0);
		GameObject car = Sprite("car", -9, -1.6f);
		Sprite("tyre", -0.8f, -0.5f, car);
		Sprite("tyre1", 0.8f, -0.5f, car);
		Sprite("shining", 0, 0.6f, car);
		Sprite("title", 0, 2.6f);
		Sprite("title1", 0, 1.6f).transform.localScale = Vector3.zero;
		Button("playbtn", 9, -1.2f, menu, "playbtnaction");
		Button("more", -4.4f, -3.2f, menu, "morebtnaction");
		Button("rate", -3.2f, -3.2f, menu, "ratebtnaction");
		Wire(menu.AddComponent<mainmenu>());
	}

	static void LevelSelection()
	{
		GameObject selection = Obj("levelselection", 0, 0);
		Sprite("anim1", 7, 3);
		Sprite("anim2", -7, 2.4f);
		Button("level", -3.3f, -0.5f, selection, "levelaction");
		for (int n = 1; n <= 3; n++)
		{
			GameObject locked = Button("level" + n, -3.3f + 2.2f * n, -0.5f, selection, "level" + n + "action");
			locked.GetComponent<tk2dButton>().enabled = false;
			locked.GetComponent<tk2dSprite>().color = new Color(0.5f, 0.5f, 0.5f, 1);
		}
		selection.AddComponent<levelselection>();
	}

	/// <summary>
	/// The patient is in the middle, the twelve step buttons come down a column on the right, and
	/// the tools wait on the left, so that each step can be done by pointer.
	/// </summary>
	static void TreatmentLevel()
	{
		GameObject level = Obj("gameplay", 0, 0);
		for (int n = 1; n <= 4; n++)
		{
			Sprite("ch" + n, 0, 0).SetActive(false);
		}
		Sprite("exp", 0, 1.8f);
		Sprite("bg", 0, 0, null, 3, 5);
		Sprite("colour1", 0, 0);
		Region("Rect", Sprite("mud1", 0.8f, 1));
		Region("Rect1", Sprite("mud2", 0.9f, -1.1f));
		Region("Rect2", Sprite("mud3", -0.9f, -1.6f));
		Stick("stick1", 0.3f, 0.9f);
		Stick("stick2", 1, -0.3f);
		Stick("stick3", -0.6f, -0.6f);
		Sprite("s1", 1.03f, -2.12f);
		Sprite("s2", 1.76f, -0.45f);
		Sprite("s3", 0.22f, 0.6f);

		GameObject steps = Obj("steps", 4.5f, 0.9f);
		for (int n = 1; n <= 12; n++)
		{
			Button("btn" + n, 0, 3.41f, level, "btn" + n + "action", steps).GetComponent<tk2dButton>().enabled = false;
		}
		Button("box", -4.4f, -3.2f, level, "boxaction");
		Button("crossbtn", 2.6f, 3.2f, level, "crossfunction");
		for (int n = 1; n <= 4; n++)
		{
			Sprite("hint" + n, 0, 0);
		}
		Button("nextbtnss", 1.5f, -3.2f, level, "nextaction").SetActive(false);
		Button("home", -1.5f, -3.2f, level, "homeaction").SetActive(false);
		GameObject capture = Obj("capture", 0, 0);
		capture.AddComponent<CaptureScrn>();
		Button("capturebtn", -4.6f, 3.4f, capture, "CaptureButtonUp", Obj("buttons", 0, 0));

		GameObject picker = Sprite("picker", 2.516591f, 0.8497579f);
		picker.AddComponent<DDrag>();
		GameObject tip = Obj("collider", -0.7f, -0.5f, picker);
		tip.AddComponent<BoxCollider2D>().size = new Vector2(0.3f, 0.3f);
		Sprite("stickheld", 0, 0, tip).transform.localScale = Vector3.zero;
		tip.AddComponent<CollisionScript123>();
		picker.SetActive(false);
		Sprite("tray", 7.815429f, -2.4f, null, 1.4f, 0.6f).AddComponent<BoxCollider2D>().enabled = false;
		Sprite("c2", 7.8f, -2.4f);
		Sprite("c3", 7.8f, -2.4f);
		Sprite("c4", 7.8f, -2.4f);

		GameObject tablets = Obj("tablets", 0, 0);
		Sprite("tablet", -3.2f, -1.2f, tablets).AddComponent<DDrag>();
		Sprite("Rect11", 0.45f, 1.7f, tablets, 0.6f, 0.4f);
		tablets.SetActive(false);
		Tool("shower", -3.2f, 1.2f).AddComponent<DDrag>();
		Tool("brush", -3.2f, 0.2f).AddComponent<DDrag>();
		Tool("tube", -3.2f, -2.2f).AddComponent<Collisiontrigger154>();
		Spot("p1", 0.6f, -0.3f);
		Spot("p2", -0.5f, 0.3f);

		GameObject popup = Obj("popup", 0, 0);
		for (int n = 1; n <= 9; n++)
		{
			Button("sunny" + n, -1.2f + 1.2f * ((n - 1) % 3), 1.2f - 1.2f * ((n - 1) / 3), level, "sunny" + n + "action", popup, -2);
		}
		popup.SetActive(false);
		GameObject clock = Tool("clock", -4.2f, 2.6f);
		Sprite("needle", 0, 0, clock);
		Button("injection", 0.5f, 1, level, "injectionfunction").SetActive(false);
		foreach (string name in new[] { "mains", "mains1", "mains2", "indicationss", "indi1", "ox", "stethoscope", "heart", "drip", "pin", "mcamera", "bone", "bandage", "arrow1", "arrow2", "arrow3", "arrow4", "arrow5", "arrow6" })
		{
			Tool(name, 0, 2.9f);
		}
		foreach (string name in new[] { "oxpartcles", "showerparticles", "finishparticles", "finishparticles1", "finishparticles2", "finalparticles", "tool1particles" })
		{
			Obj(name, 0, 0).AddComponent<ParticleSystem>();
		}
		foreach (string name in new[] { "oxsound", "heartsound", "dripsound", "injectsound", "xraysound", "bandagesound", "finalsound", "PickSound", "ClickSound", "brushsound", "brushsound1", "clocksound" })
		{
			Obj(name, 0, 0).AddComponent<AudioSource>();
		}
		Wire(level.AddComponent<gameplay>());
	}

	/// <summary>A new object at a local position (and depth) under its parent.</summary>
	static GameObject Obj(string name, float x, float y, GameObject parent = null, float z = 0)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
		{
			go.transform.parent = parent.transform;
		}
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>An object with a blank tk2dSprite; its renderer covers width × height.</summary>
	static GameObject Sprite(string name, float x, float y, GameObject parent = null, float width = 1, float height = 1, float z = 0)
	{
		GameObject go = Obj(name, x, y, parent, z);
		go.AddComponent<tk2dSprite>();
		go.GetComponent<Renderer>().size = new Vector2(width, height);
		return go;
	}

	/// <summary>A hidden sprite that a step shows.</summary>
	static GameObject Tool(string name, float x, float y)
	{
		GameObject go = Sprite(name, x, y);
		go.SetActive(false);
		return go;
	}

	static GameObject Button(string name, float x, float y, GameObject target, string message, GameObject parent = null, float z = 0)
	{
		GameObject go = Sprite(name, x, y, parent, 1, 1, z);
		tk2dButton button = go.AddComponent<tk2dButton>();
		button.targetObject = target;
		button.messageName = message;
		return go;
	}

	/// <summary>The region over a mud spot that the brush cleans; it moves with the mud.</summary>
	static void Region(string name, GameObject mud)
	{
		Sprite(name, 0, 0, mud, 0.8f, 0.8f);
	}

	/// <summary>A spot for the ointment: tag Player, its collider off until the tube's step.</summary>
	static void Spot(string name, float x, float y)
	{
		GameObject spot = Sprite(name, x, y);
		spot.tag = "Player";
		spot.AddComponent<BoxCollider2D>().enabled = false;
		Sprite(name + "mark", 0, 0, spot);
	}

	static void Stick(string name, float x, float y)
	{
		GameObject stick = Sprite(name, x, y);
		stick.tag = "stick";
		stick.AddComponent<BoxCollider2D>().size = new Vector2(0.3f, 0.3f);
	}

	/// <summary>Sets each unset public object field of a script to the object (or its component) of the same name.</summary>
	static void Wire(MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			GameObject go = PlayerLoop.Objects.FirstOrDefault(o => o.name == field.Name);
			if (go != null && field.GetValue(script) == null)
			{
				field.SetValue(script, field.FieldType == typeof(GameObject) ? go : (object)go.GetComponent(field.FieldType));
			}
		}
	}
}
