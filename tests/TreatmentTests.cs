/*
 * Drives a scripted patient-treatment level through Play.Run, which takes newline-separated
 * commands (load, click, press, move, release, wait) and returns the run's output text. Steps
 * holds the script for each treatment step, and PlaySteps replays the first few of them after
 * resetting the stored progress. Each test starts from a chosen point in the level, then checks
 * hint sprites, button and object states, item positions and the saved progress.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TreatmentTests
{
	/// <summary>Patient 1's level by pointer, a step each: each ends when the next step's button is ready.</summary>
	static readonly string[] Steps =
	{
		"load 1\nclick level\nwait 1.2",
		"click crossbtn\nclick box\nwait 2",
		"click btn1\nwait 6.2",
		"click btn2\n" + Splinter("0.411 0.923") + Splinter("1.7 0.2") + Splinter("0.1 -0.1"),
		"click btn3\npress tablet\nmove 0.45 1.7\nrelease\nwait 3.5",
		"click btn4\npress shower\nmove 0 0\nwait 3.2\nrelease\nwait 2.5",
		"click btn5\nwait 5",
		"click btn6\nwait 7.5",
		"click btn7\nclick injection\nwait 4.2",
		"click btn8\npress brush\nmove 0.8 1\nwait 3.2\nmove 0.9 -1.1\nwait 3.2\nmove -0.722 -0.42\nwait 3.2\nrelease\nwait 3.5",
		"click btn9\nclick sunny1\nwait 3.2\nclick sunny5\nwait 3.2\nclick sunny9\nwait 5",
		"click btn10\npress tube\nmove p1\nrelease\npress tube\nmove p2\nrelease\nwait 2.5",
		"click btn11\nwait 6",
		"click btn12\nwait 1.5",
	};

	/// <summary>The picker's tip onto a stick, then onto the tray.</summary>
	static string Splinter(string pointerForTip)
	{
		// Each pass drops the tip at the given point, waits, then drags the picker to the same
		// tray point at 3.515 -1.9, so only the first move differs between the three calls in
		// Steps.
		return "press picker\nmove " + pointerForTip + "\nrelease\nwait 1.6\npress picker\nmove 3.515 -1.9\nrelease\nwait 2\n";
	}

	static string PlaySteps(int count)
	{
		// Progress starts at 0 here, so the first test can expect 1 after next and the home test
		// can expect 0.
		PlayerPrefs.SetInt("levelslocking", 0);
		// Each step's output is joined in order; passing Steps.Length replays the whole level.
		return string.Concat(Steps.Take(count).Select(step => Play.Run(step)));
	}

	static string Hint()
	{
		// The current hint is identified by the sprite name on indicationss.
		return Play.Find("indicationss").GetComponent<tk2dSprite>().spriteName;
	}

	[Fact]
	public void TheLevelPlaysThroughToNext()
	{
		PlaySteps(1);
		string[] hints = new string[12];
		// Step 0 has already run. Steps 1 to 12 fill hints[0] to hints[11], so after step 1 the
		// hint is "2 1" and after step 2 it is "12 1". Step 13, btn12, is left out because it ends
		// the level.
		for (int step = 1; step < Steps.Length; step++)
		{
			Play.Run(Steps[step]);
			if (step < 13)
			{
				hints[step - 1] = Hint();
			}
			// Step 7 is btn6; by then btn1 must still be disabled.
			if (step == 7)
			{
				Assert.False(Play.Find("btn1").GetComponent<tk2dButton>().enabled);
			}
		}
		Assert.Equal(new[] { "2 1", "12 1", "3 1", "4 1", "5 1", "6 1", "7 1", "8 1", "9 1", "10 1", "11 1", "12 1" }, hints);
		Assert.True(Play.Find("nextbtnss").activeSelf && Play.Find("home").activeSelf);

		Play.Run("click capturebtn");
		Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "screenshot.png")));
		Play.Run("wait 0.2");
		Assert.True(Play.Find("capturebtn").activeInHierarchy);
		// Hiding and restoring capturebtn is checked before next is pressed.
		CaptureScrn.Instance.disableButtons();
		Assert.False(Play.Find("capturebtn").activeInHierarchy);
		CaptureScrn.Instance.enableButtons();
		string output = Play.Run("click nextbtnss\nwait 0.1");
		Assert.Contains("Ad: interstitial shown", output);
		// Next raises progress from 0 to 1 and loads scene 1, while home loads the same scene and
		// leaves progress at 0.
		Assert.Equal(1, PlayerPrefs.GetInt("levelslocking"));
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void HomeReturnsToTheLevelSelectionWithoutProgress()
	{
		PlaySteps(Steps.Length);
		Play.Run("click home\nwait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(0, PlayerPrefs.GetInt("levelslocking"));
	}

	[Theory]
	[InlineData("level1", "2", "12")]
	[InlineData("level2", "2 2", "12 2")]
	[InlineData("level3", "2", "3")]
	public void EachPatientHasItsOwnHints(string patient, string first, string second)
	{
		PlayerPrefs.SetInt("levelslocking", 2);
		Play.Run("load 1\nclick " + patient + "\nwait 1.2");
		Play.Run(Steps[1]);
		Assert.Equal(first, Hint());
		Play.Run(Steps[2]);
		Assert.Equal(second, Hint());
	}

	[Fact]
	public void TheBoxPulsesOnceAfterTheHintsCloseAndStopsWhenTapped()
	{
		PlaySteps(1);
		Play.Run("click crossbtn\nwait 0.6");
		// Exactly one pulse effect is expected on the box within 0.6 s of closing the hints.
		Assert.Single(Play.Find("box").GetComponents<ScaleBtnEffect12>());
		Play.Run("click box\nwait 0.1");
		Assert.Null(Play.Find("box").GetComponent<ScaleBtnEffect12>());
	}

	[Fact]
	public void AStepButtonDoesNothingBeforeItsTurn()
	{
		PlaySteps(2);
		// Only the load and box steps have run, so btn2 comes before btn1's turn.
		Play.Run("click btn2\nwait 0.5");
		Assert.False(Play.Find("picker").activeInHierarchy);
		Assert.False(Play.Find("btn2").GetComponent<tk2dButton>().enabled);
	}

	[Fact]
	public void AnItemLetGoAwayFromItsTargetGoesBack()
	{
		PlaySteps(4);
		// Dropped away from its target, the tablet returns to -3.2 -1.2. Dropped on target, it
		// rests at 0.4815325 1.867025 rather than at the pointer.
		Play.Run("click btn3\npress tablet\nmove -1 0\nrelease");
		Play.AssertAt("tablet", -3.2f, -1.2f);
		Play.Run("press tablet\nmove 0.45 1.7\nrelease");
		Play.AssertAt("tablet", 0.4815325f, 1.867025f);
	}

	[Fact]
	public void ThePickerCarriesOneSplinterAtATime()
	{
		PlaySteps(3);
		// The second press moves straight to another stick without going to the tray first.
		Play.Run("click btn2\npress picker\nmove 0.411 0.923\nrelease\nwait 1.6\npress picker\nmove 1.7 0.2\nrelease");
		Assert.Contains(PlayerLoop.Objects, o => o.name == "stick2");
		Assert.Equal(1, GameManager.Instance.counter);
	}

	[Fact]
	public void TheOintmentNeedsBothSpots()
	{
		PlaySteps(11);
		// With only p1 covered, the tube stays active and btn11 stays disabled until p2.
		Play.Run("click btn10\npress tube\nmove p1\nrelease\nwait 2.5");
		Assert.True(Play.Find("tube").activeSelf);
		Assert.False(Play.Find("btn11").GetComponent<tk2dButton>().enabled);
		Play.Run("press tube\nmove p2\nrelease\nwait 2.5");
		Assert.False(Play.Find("tube").activeSelf);
		Assert.True(Play.Find("btn11").GetComponent<tk2dButton>().enabled);
	}
}
