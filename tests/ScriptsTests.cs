using UnityEngine;
using Xunit;

/// <summary>The scripts the three scenes don't hold, attached by a player through the example's commands.</summary>
public class ScriptsTests
{
	static string Sprites(params string[] names)
	{
		string script = "";
		foreach (string name in names)
		{
			script += "\nnew " + name + "\nadd " + name + " tk2dSprite";
		}
		return script;
	}

	/// <summary>
	/// Each test rewrites the last command: replacing "add redwirehandy1" puts its sprites ahead
	/// and chooses which object gets ButtonPinPong. Rect4 at (2, -2) is the third wire's end.
	/// </summary>
	const string WireGame = "load 7\nnew wiressound\nadd wiressound AudioSource\nnew Rect1\nadd Rect1 Drag1\nput Rect1 -2 0\nnew Rect3\nadd Rect3 Drag1\nput Rect3 -2 -2\nnew Rect4\nput Rect4 2 -2\nadd redwirehandy1 ButtonPinPong\nwait 0.5";

	[Fact]
	public void AWireJoinedInSceneSevenStaysJoinedAndItsHintHides()
	{
		// Rect2 at (2, 0) is the end Rect1 is dragged onto from (-2, 0).
		Play.Run(WireGame.Replace("add redwirehandy1", Sprites("Rect1", "Rect2", "redwirehandy1", "redwire", "wire1", "wire2") + "\nput Rect2 2 0\nadd redwirehandy1"));
		string output = Play.Run("press Rect1\nmove 2 0\nrelease\nwait 0.5");
		Assert.Contains("yesssss", output);
		Play.AssertAt("Rect1", 2, 0);
		Assert.Null(Play.Find("Rect1").GetComponent<Drag1>());
		Assert.Equal(0, Play.Find("redwirehandy1").GetComponent<tk2dSprite>().color.a);
		Assert.Null(Play.Find("redwirehandy1").GetComponent<iTween>());
		Assert.True(GameManager.Instance.isBlackWireDone);
	}

	[Fact]
	public void AWireLetGoElsewhereGoesBack()
	{
		// GameManager.Instance may hold a value from another test, so the flag is cleared first
		// and the last check reflects this drag only.
		GameManager.Instance.isBlackWireDone1 = false;
		Play.Run(WireGame.Replace("add redwirehandy1", Sprites("Rect3", "yellowwirehandy1") + "\nadd yellowwirehandy1"));
		Play.Run("press Rect3");
		Assert.True(Play.Find("wiressound").GetComponent<AudioSource>().isPlaying);
		// Let go at (0, 1), away from Rect4, the wire returns to its start (-2, -2).
		Play.Run("move 0 1\nrelease");
		Play.AssertAt("Rect3", -2, -2);
		Assert.NotNull(Play.Find("Rect3").GetComponent<Drag1>());
		Assert.False(GameManager.Instance.isBlackWireDone1);
	}

	[Fact]
	public void TheCookieTargetCountsAndPlacesEachCookie()
	{
		Play.Run("load 9\nnew target\nadd target BoxCollider2D\nadd target Collisiontrigger154\nnew BG\nput BG 1 1" + Sprites("Arrow3")
			+ "\nnew cookie\ntag cookie FinalCookie\nadd cookie DDrag\nput cookie -3 0\nnew cookie2\ntag cookie2 FinalCookie\nadd cookie2 DDrag\nput cookie2 -3 2\nwait 0.1");
		// Each drop gets 1.2 s to be placed before the next cookie is pressed.
		Play.Run("press cookie\nmove 0 0\nrelease\nwait 1.2\npress cookie2\nmove 0 0\nrelease\nwait 1.2");
		Assert.Equal(2, GameManager.Instance.counter);
		Play.AssertAt("cookie", -0.6363446f, -2.215011f);
		Play.AssertAt("cookie2", 0.1933602f, -2.183065f);
		Assert.Equal("BG", Play.Find("cookie2").transform.parent.name);
		Assert.Null(Play.Find("cookie").GetComponent<DDrag>());
	}

	[Fact]
	public void EachBottleShowsItsOwnSlotAndGoesInTheOrderDropped()
	{
		Play.Run("load 9\nnew target\nadd target BoxCollider2D\nadd target Collisiontrigger154\nnew bottleSound\nadd bottleSound AudioSource\nnew Box1\nnew slot0 Box1\nnew slot1 Box1\nnew slot2 Box1"
			+ "\nnew bottle1\ntag bottle1 Fillbottle1\nadd bottle1 DDrag\nput bottle1 -3 0\nnew bottle2\ntag bottle2 Fillbottle1\nadd bottle2 DDrag\nput bottle2 -3 2\nwait 0.1");
		// Slots start hidden so that a scale of one shows which slots the drops revealed.
		Play.Find("slot1").transform.localScale = Vector3.zero;
		Play.Find("slot2").transform.localScale = Vector3.zero;
		// bottle2 drops 0.5 s after bottle1. After one more second bottle1 is gone and slot1
		// shown, while bottle2 and slot2 still wait; 0.5 s later both follow.
		Play.Run("press bottle1\nmove 0 0\nrelease\nwait 0.5\npress bottle2\nmove 0 0\nrelease\nwait 1");
		Assert.DoesNotContain(PlayerLoop.Objects, o => o.name == "bottle1");
		Assert.Contains(PlayerLoop.Objects, o => o.name == "bottle2");
		Assert.Equal(Vector3.one, Play.Find("slot1").transform.localScale);
		Assert.Equal(Vector3.zero, Play.Find("slot2").transform.localScale);
		Play.Run("wait 0.5");
		Assert.DoesNotContain(PlayerLoop.Objects, o => o.name == "bottle2");
		Assert.Equal(Vector3.one, Play.Find("slot2").transform.localScale);
	}

	[Fact]
	public void TheStickTargetCountsAndPlacesAStick()
	{
		Play.Run("load 5\nnew zone\nadd zone BoxCollider2D\nadd zone Collisiontrigger\nnew st\ntag st stickes\nadd st DDrag\nput st -3 0\nwait 0.1");
		Play.Run("press st\nmove 0 0\nrelease\nwait 2.1");
		Assert.Equal(1, GameManager.Instance.counter1);
		Play.AssertAt("st", 3.61f, -0.63f);
		Assert.Null(Play.Find("st").GetComponent<BoxCollider2D>());
	}

	[Fact]
	public void TheBinCountsAndKeepsEachPieceOfGarbage()
	{
		Play.Run("load 12\nnew bin\nadd bin BoxCollider2D\nadd bin CollisionScript123\nnew Box\nput Box 0 -1" + Sprites("Arrow")
			+ "\nnew g1\ntag g1 garbage\nadd g1 DDrag\nput g1 -3 0\nwait 0.1");
		Play.Run("press g1\nmove 0 0\nrelease\nwait 1.5");
		Assert.Equal(1, GameManager.Instance.counter);
		Play.AssertAt("g1", 0.87f, -3.04f);
		Assert.Equal("Box", Play.Find("g1").transform.parent.name);
		Assert.Equal(0, Play.Find("Arrow").GetComponent<tk2dSprite>().color.a);
	}

	[Theory]
	[InlineData("mandress", "item1")]
	[InlineData("manshoes", "item2")]
	public void ADressUpItemHidesItsIconAndPlaysTheReward(string tag, string icon)
	{
		Play.Run("load 14\nnew body\nadd body BoxCollider2D\nadd body CollisionScript123\nnew PickSound\nadd PickSound AudioSource\nnew trueparticle\nadd trueparticle ParticleSystem\nnew truesound\nadd truesound AudioSource\nnew " + icon
			+ Sprites("piece") + "\ntag piece " + tag + "\nadd piece DDrag\nput piece -3 0\nwait 0.1");
		Play.Run("press piece\nmove 0 0\nrelease");
		Assert.Equal(Vector3.zero, Play.Find(icon).transform.localScale);
		Assert.True(Play.Find("truesound").GetComponent<AudioSource>().isPlaying);
		Assert.Equal("body", Play.Find("piece").transform.parent.name);
	}

	[Theory]
	[InlineData("tool3", "colour2", "BLOWERSOUND", "tool3Particles")]
	[InlineData("tool4", "b1", "machinesound", "tool4Particles")]
	[InlineData("bowl2", "colour1", "brushsound", "tool2particles")]
	public void ACleaningToolStopsItsSoundAndParticlesAndIsNoLongerDraggedWhenDone(string tool, string stain, string sound, string particles)
	{
		GameManager.Instance.i_selectedChar = 1;
		// The set command turns "0,0 0.2,0.2" into a path of two nodes, (0, 0, 0) and (0.2, 0.2,
		// 0).
		Play.Run("load 3\nnew Rect\nadd Rect Renderer" + Sprites(stain, "mud") + "\nnew " + sound + "\nadd " + sound + " AudioSource\nnew " + particles + "\nadd " + particles + " ParticleSystem"
			+ "\nnew path\nadd path iTweenPath\nset path iTweenPath pathName path\nset path iTweenPath nodes 0,0 0.2,0.2\nnew " + tool + "\nadd " + tool + " DDrag\nput " + tool + " -3 0\nwait 0.1");
		// The tool stays pressed on the stain for 3.2 s without a release, so the stain can fade
		// to alpha 0.1 or less.
		Play.Run("press " + tool + "\nmove 0 0\nwait 3.2");
		Assert.True(Play.Find(stain).GetComponent<tk2dSprite>().color.a <= 0.1f);
		Play.Run("move 3 3\nrelease");
		Assert.False(Play.Find(sound).GetComponent<AudioSource>().isPlaying);
		Assert.False(Play.Find(particles).GetComponent<ParticleSystem>().isPlaying);
		// Passes whether the tool is gone or only lost its DDrag.
		Assert.DoesNotContain(PlayerLoop.Objects, o => o.name == tool && o.GetComponent<DDrag>() != null);
	}

	[Fact]
	public void AToolReleasedAgainKeepsOnePulse()
	{
		Play.Run("load 30\nnew tool1\nadd tool1 DDrag\nput tool1 -3 0\nwait 0.1");
		// Two full drags; only one ScaleBtnEffect12 may be left after the second release.
		Play.Run("press tool1\nmove 0 0\nrelease\npress tool1\nmove 0 0\nrelease\nwait 0.1");
		Assert.Single(Play.Find("tool1").GetComponents<ScaleBtnEffect12>());
	}

	[Fact]
	public void IdleEffectsMoveScaleAndTurnTheirObjects()
	{
		Play.Run("load 3\nnew turn\nadd turn ButtonEffect\nnew drift\nadd drift CloudMovement\nnew pulse\nadd pulse scaleAim\nnew jelly\nadd jelly BigJellyEffect\nwait 0.3");
		float z = Play.Find("turn").transform.localRotation.eulerAngles.z;
		// Euler angles wrap, so a small turn either way reads near 0 or above 355, and it must not
		// be exactly 0.
		Assert.True(z > 355 || z < 5);
		Assert.NotEqual(0, z);
		Assert.True(Play.Find("drift").transform.position.x > 0);
		Assert.True(Play.Find("pulse").transform.localScale.x > 1);
		Play.Run("wait 2.5");
		// The jelly is checked mid-effect at 2.8 s and back at scale one by 4.8 s.
		Assert.NotEqual(Vector3.one, Play.Find("jelly").transform.localScale);
		Play.Run("wait 2");
		Assert.Equal(Vector3.one, Play.Find("jelly").transform.localScale);
	}

	[Fact]
	public void TheClockNeedleTurnsAndTheClockHidesAtTheEnd()
	{
		Play.Run("load 3\nnew clock\nadd clock ClockRotation\nadd clock tk2dButton\nset clock tk2dButton targetObject clock\nset clock tk2dButton messageName startfunction12\nnew needle clock\nnew clocksound\nadd clocksound AudioSource\nclick clock\nwait 5");
		Assert.True(Play.Find("clock").activeSelf);
		Assert.True(Play.Find("clocksound").GetComponent<AudioSource>().isPlaying);
		// The needle must have moved off 346.38 degrees, compared to one decimal place.
		Assert.NotEqual(346.38f, Play.Find("needle").transform.localRotation.eulerAngles.z, 1);
		Play.Run("wait 5.5");
		Assert.False(Play.Find("clock").activeSelf);
		Assert.False(Play.Find("clocksound").GetComponent<AudioSource>().isPlaying);
	}
}
