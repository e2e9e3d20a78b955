/*
 * Starts the game as the example does, on a prefs file of the test's own, and reads its scene.
 * The engine stand-in is static, so the tests run one at a time.
 */
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static Game Start(string prefs = "")
	{
		PlayerPrefs.path = Path.GetTempFileName();
		File.WriteAllText(PlayerPrefs.path, prefs);
		return new Game();
	}

	/// <summary>
	/// Started and the welcome popup tapped away, as it covers the middle of the screen.
	/// </summary>
	public static Game Garage(string prefs = "")
	{
		Game game = Start(prefs);
		game.Run("tap " + Engine.drawn[0].label);
		return game;
	}

	public static Game Race(string prefs = "")
	{
		Game game = Start(prefs);
		game.Run("tap Play");
		game.Run("tap Level1");
		return game;
	}

	public static GameObject Find(string name) => Scene0.Find(name);

	public static T Get<T>(string name) where T : Component => Find(name).GetComponent<T>();
}
