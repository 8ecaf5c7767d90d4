using System.Diagnostics;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void IntroEndsWithThePlayButtonPulsingAndEachButtonDoesItsJob()
	{
		Play.Run("load 0\nwait 5.5");
		GameObject playbtn = Play.Find("playbtn");
		// Compared to three decimal places.
		Assert.Equal(2.25f, playbtn.transform.localPosition.x, 3);
		Assert.NotNull(playbtn.GetComponent<PlayButtonTween>());
		Assert.NotNull(playbtn.GetComponent<iTween>());

		// The other buttons are clicked before playbtn, which leaves for level 1.
		string output = Play.Run("click more\nclick rate\nclick playbtn\nwait 0.1");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", output);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.examplestudio.game", output);
		Assert.Contains("Ad: banner shown", output);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void SavedProgressOneUnlocksTwoPatientsAndAPickStartsTheLevelASecondLater()
	{
		PlayerPrefs.SetInt("levelslocking", 1);
		Play.Run("load 1\nwait 0.1");
		Assert.True(Play.Find("level1").GetComponent<tk2dButton>().enabled);
		Assert.True(Play.Find("level2").GetComponent<tk2dButton>().enabled);
		Assert.False(Play.Find("level3").GetComponent<tk2dButton>().enabled);
		Assert.Equal(0.5f, Play.Find("level3").GetComponent<tk2dSprite>().color.r);

		Play.Run("click level3\nwait 1.1");
		Assert.Equal(1, Application.loadedLevel);

		string output = Play.Run("click level2\nwait 0.9");
		Assert.Equal(1, Application.loadedLevel);
		output += Play.Run("wait 0.2");
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(3, GameManager.Instance.i_selectedChar);
		Assert.Contains("Ad: interstitial shown", output);
	}

	[Theory]
	[InlineData(0, false)]
	[InlineData(2, true)]
	public void OtherProgressLocksOrUnlocksEveryOtherPatient(int progress, bool unlocked)
	{
		PlayerPrefs.SetInt("levelslocking", progress);
		Play.Run("load 1\nwait 0.1");
		foreach (string level in new[] { "level1", "level2", "level3" })
		{
			Assert.Equal(unlocked, Play.Find(level).GetComponent<tk2dButton>().enabled);
			Assert.Equal(unlocked ? 1 : 0.5f, Play.Find(level).GetComponent<tk2dSprite>().color.r);
		}
	}

	[Fact]
	public void TheMusicIsKeptAcrossSceneLoadsAsOneCopy()
	{
		// Scene 0 is loaded twice while the music is kept, so a second copy would appear without
		// the duplicate check.
		Play.Run("load 0\nload 1\nload 0\nwait 0.1\nload 2\nwait 0.1");
		GameObject[] music = PlayerLoop.Objects.Where(o => o.name == "music").ToArray();
		Assert.Single(music);
		Assert.True(music[0].GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void TheExampleReportsWrongCommandsAndEndsWhenEscapeQuits()
	{
		// The example runs as its own process. Closing its input lets it read every line to the
		// end.
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + typeof(Program).Assembly.Location + "\"")
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using (Process example = Process.Start(start))
		{
			example.StandardInput.Write("bogus\nshow nothing\nshow music\nkey Escape\nshow music\n");
			example.StandardInput.Close();
			string output = example.StandardOutput.ReadToEnd();
			example.WaitForExit();
			Assert.Contains("Unknown command: bogus", output);
			Assert.Contains("No object named nothing", output);
			// After "key Escape" quits, the second "show music" must print nothing, so exactly one
			// "music:" line appears.
			Assert.Single(output.Split('\n'), line => line.StartsWith("music:"));
			// Carriage returns are dropped so the check also holds with Windows line endings.
			Assert.EndsWith("Application.Quit\n", output.Replace("\r", ""));
		}
	}
}
