/*
 * Drives the game through Game's text commands and checks the scene objects, drawn controls and
 * saved prefs that result. Each test starts a fresh game through the helpers imported from Play,
 * passing saved values as key=value lines. Assertions then read objects by name through Find and
 * Get, and the prefs file through PlayerPrefs.path. Price gates are each run twice, at the price
 * and one above it, to pin the boundary.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class GarageTests
{
	[Fact]
	public void StartRestoresTheSavedCarAndKit()
	{
		// Car=2 restores WranglerR with its wheel and light positions, and Tuning=1 restores the
		// first kit's four parts.
		Start("Car=2\nTuning=1");
		Assert.Equal(new[] { "WranglerR" }, Scene0.Models.Where(m => Find(m).active));
		Assert.Equal(new Vector3(-1.303f, -0.287f, -1.678f), Find("wheelrrc").transform.localPosition);
		Assert.Equal(new Vector3(-0.8318f, 0.7f, -2.4909f), Find("RearLight1").transform.localPosition);
		Assert.Equal(new[] { "Snorkel", "Farkoruma", "Koltuk", "Bagajteker" }, Scene0.Parts.Where(p => Find(p).active));
		Assert.Equal(new Vector3(0.842f, 0.459f, -2.376f), Find("Bagajteker").transform.localPosition);
		Assert.False(Find("Wranglertavan").active);
	}

	[Fact]
	public void PopupsStayUntilTapped()
	{
		Game game = Start();
		// The first control drawn on a fresh start is the welcome popup.
		string welcome = Engine.drawn[0].label;
		// Three frames pass and the popup is still drawn.
		Assert.Contains("[" + welcome + "]", game.Run("wait 2"));
		Assert.DoesNotContain(welcome, game.Run("tap " + welcome));
		// With no saved highscore, WeekCar is refused with a popup that stays until tapped.
		Assert.Contains("[Not Enough Money]", game.Run("tap WeekCar"));
		Assert.Contains("[Not Enough Money]", game.Run("wait 2"));
		Assert.DoesNotContain("Not Enough Money", game.Run("tap Not Enough Money"));
		game.Run("tap Carlot");
		// The car lot's buttons raise the same popup.
		Assert.Contains("[Not Enough Money]", game.Run("tap Range"));
	}

	[Fact]
	public void MainMenuOpensEachScreenAndBackReturns()
	{
		Game game = Garage();
		Assert.Contains("[Level8]", game.Run("tap Play"));
		game = Garage();
		string lot = game.Run("tap Carlot");
		Assert.Contains("[Range1990]", lot);
		Assert.DoesNotContain("[Play]", lot);
		Assert.Contains("[Play]", game.Run("tap BACK"));
		string tuning = game.Run("tap e");
		Assert.Contains("[Spray]", tuning);
		Assert.DoesNotContain("[Play]", tuning);
		string menu = game.Run("tap BACK");
		// Rate leaves the main menu drawn exactly as before.
		Assert.Equal(menu, game.Run("tap Rate"));
		Assert.Contains("[Carlot]", menu);
		// With Car=8, the last model, the tuning screen draws no Spray button.
		game = Garage("Car=8");
		Assert.DoesNotContain("[Spray]", game.Run("tap e"));
	}

	[Fact]
	public void ALevelStartsTheRace()
	{
		// One above Level5's price of 100000, so that level opens.
		Game game = Garage("highscore=100001");
		game.Run("tap Play");
		game.Run("tap Level5");
		// The menu's Tuning component is gone once the race starts.
		Assert.Null(Get<Tuning>("Menu"));
		Assert.All(new[] { "Terrains", "Race", "Level1", "Rain", "Storm" }, name => Assert.True(Find(name).active, name));
		Assert.All(new[] { "Reklam", "Tuningcenter", "Level2" }, name => Assert.False(Find(name).active, name));
		Assert.Equal("Night", RenderSettings.skybox.name);
		Assert.Equal(new Vector3(-377.537f, 7.23158f, -48.716f), Find("Finish").transform.localPosition);
		Assert.False(Get<AudioSource>("Car1").mute);
		Assert.False(Get<AudioSource>("Aks1").mute);
		Assert.True(Get<AudioSource>("RearLight1").mute);
	}

	[Fact]
	public void PricesOpenOnlyAboveThePrice()
	{
		var gates = new (string screen, string button, int price)[]
		{
			("tap Play", "Level2", 25000), ("tap Play", "Level3", 50000), ("tap Play", "Level4", 75000), ("tap Play", "Level5", 100000),
			("tap Play", "Level6", 125000), ("tap Play", "Level7", 150000), ("tap Play", "Level8", 200000),
			("tap e", "Tuning1", 25000), ("tap e", "Tuning2", 50000), ("tap e", "Tuning3", 75000),
			("tap Carlot", "Range", 100000), ("tap Carlot", "Wrangler", 200000),
			("tap Carlot|tap Next", "Hummer2", 350000), ("tap Carlot|tap Next", "Hummer3", 475000), ("tap Carlot|tap Next", "Forester", 600000),
			("tap Carlot|tap Next|tap Next", "G500", 700000), ("tap Carlot|tap Next|tap Next", "Bonus", 1000000), ("tap Carlot|tap Next|tap Next", "Bonus2", 1500000),
		};
		foreach ((string screen, string button, int price) in gates)
		{
			foreach (int highscore in new[] { price, price + 1 })
			{
				Game game = Garage("highscore=" + highscore);
				Tuning menu = Get<Tuning>("Menu");
				// A path such as tap Carlot|tap Next runs each command in turn; each Next turns
				// one car lot page.
				foreach (string command in screen.Split('|'))
				{
					game.Run(command);
				}
				game.Run("tap " + button);
				// Money is set only when the highscore equals the price, so each button opens only
				// at one above its price.
				Assert.True(menu.Money == (highscore == price), button + " at " + highscore);
			}
		}
	}

	[Fact]
	public void SprayStepsTheBodyColour()
	{
		Game game = Garage();
		game.Run("tap e");
		Tuning menu = Get<Tuning>("Menu");
		// Nine taps step through every colour; white comes last.
		foreach (Color colour in new[] { Color.black, Color.yellow, Color.green, Color.gray, Color.cyan, Color.magenta, Color.red, Color.blue, Color.white })
		{
			game.Run("tap Spray");
			// The four body materials always change together.
			Assert.All(new[] { menu.rend, menu.rendh2, menu.rendf, menu.rendw }, m => Assert.Equal(colour, m.color));
		}
	}

	[Fact]
	public void KitsShowTheirPartsAndRemoveHidesThem()
	{
		Game game = Garage("highscore=50001");
		game.Run("tap e");
		game.Run("tap Tuning2");
		Assert.Equal(new[] { "Snorkel", "Farkoruma", "Koltuk", "Bagajteker", "Anten", "Rearbumper1", "Ayaklik", "Frontbumper1" }, Scene0.Parts.Where(p => Find(p).active));
		Assert.Equal(new Vector3(0.8671123f, 1.670813f, 0.6834856f), Find("Anten").transform.localPosition);
		// The kit is written to the prefs file at once, not only at exit.
		Assert.Contains("Tuning=2", File.ReadAllLines(PlayerPrefs.path));
		game.Run("tap Remove");
		Assert.DoesNotContain(Scene0.Parts, p => Find(p).active);
		Assert.Contains("Tuning=0", File.ReadAllLines(PlayerPrefs.path));
	}

	[Fact]
	public void CarLotPagesAndChoosingACar()
	{
		// A saved kit is dropped when another car is chosen: Tuning goes to 0 and all parts hide.
		Game game = Garage("highscore=100001\nTuning=1");
		Assert.Contains("[Wrangler]", game.Run("tap Carlot"));
		Assert.Contains("[Forester]", game.Run("tap Next"));
		Assert.Contains("[Bonus2]", game.Run("tap Next"));
		// The third Next wraps back to the first page.
		Assert.Contains("[Range]", game.Run("tap Next"));
		game.Run("tap Range");
		Assert.Equal(new[] { "RangeR" }, Scene0.Models.Where(m => Find(m).active));
		Assert.Equal(new Vector3(1.234f, -0.289f, -1.657f), Find("wheelrlc").transform.localPosition);
		Assert.Equal(new Vector3(0.958f, 0.761f, -2.681f), Find("RearLight2").transform.localPosition);
		Assert.DoesNotContain(Scene0.Parts, p => Find(p).active);
		string[] saved = File.ReadAllLines(PlayerPrefs.path);
		Assert.Contains("Car=1", saved);
		Assert.Contains("Tuning=0", saved);
	}

	[Fact]
	public void RestartShowsWhatTheCarAndKitButtonsShowed()
	{
		string[] cars = { "Range1990", "Range", "Wrangler", "Hummer2", "Hummer3", "Forester", "G500" };
		for (int car = 0; car < cars.Length; car++)
		{
			for (int kit = 1; kit <= 3; kit++)
			{
				Game game = Garage("highscore=2000000");
				game.Run("tap Carlot");
				// Three cars to a page, so car / 3 Next taps reach its page: G500 at index 6 takes
				// two.
				for (int page = 0; page < car / 3; page++)
				{
					game.Run("tap Next");
				}
				game.Run("tap " + cars[car]);
				game.Run("tap BACK");
				game.Run("tap e");
				game.Run("tap Tuning" + kit);
				string shown = Shown();
				// A new Game reloads scene 0 from the saved prefs, replacing Engine.objects, so
				// Shown now reads the restored scene.
				new Game();
				Assert.True(shown == Shown(), cars[car] + " with kit " + kit + ":\n" + shown + "\n---\n" + Shown());
			}
		}
	}

	private static string Shown()
	{
		// Objects whose state or position depends on the chosen car and kit.
		string[] placed = { "Wranglertavan", "wheelfl", "wheelflc", "wheelfr", "wheelfrc", "wheelrl", "wheelrlc", "wheelrr", "wheelrrc", "RearLight1", "RearLight2" };
		return string.Join("\n", Scene0.Models.Concat(Scene0.Parts).Concat(placed).Select(n => n + " " + Find(n).active + " " + Find(n).transform.localPosition));
	}
}
