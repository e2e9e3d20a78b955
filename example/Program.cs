/*
 * The start: plays the engine's part from standard input, one command a line, until quit or the
 * end of input.
 */
using System;

public static class Program
{
	public static void Main()
	{
		Game game = new Game();
		Console.Write(Game.Commands + game.ScreenText());
		string line;
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			Console.WriteLine("> " + line);
			Console.Write(game.Run(line));
		}
	}
}
