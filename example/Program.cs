// The example that does Unity's part: it registers the scenes, loads scene 0 and reads the
// player's commands, one a line, from standard input until it ends or the game quits.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		PlayerLoop.Load(0);
		Commands commands = new Commands();
		string line;
		while (!PlayerLoop.HasQuit && (line = Console.ReadLine()) != null)
		{
			commands.Execute(line);
		}
	}
}
