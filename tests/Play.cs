using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the example's commands, as a player types them, and gives back what it printed.</summary>
static class Play
{
	static readonly Commands commands = new Commands();

	/// <summary>Before any test: the game's data goes to a new folder, and the example's scenes are registered.</summary>
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void Prepare()
	{
		Environment.SetEnvironmentVariable("GAME_DATA_PATH", Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid()));
		Scenes.Register();
	}

	public static string Run(string script)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			foreach (string line in script.Split('\n'))
			{
				commands.Execute(line);
			}
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}

	/// <summary>The object of that name, the active one first, as the commands find it.</summary>
	public static GameObject Find(string name)
	{
		return Commands.Object(name);
	}

	/// <summary>The object's world position is (x, y), to three places.</summary>
	public static void AssertAt(string name, float x, float y)
	{
		Vector3 position = Find(name).transform.position;
		Assert.Equal(x, position.x, 3);
		Assert.Equal(y, position.y, 3);
	}
}
