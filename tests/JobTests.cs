/*
 * Tests that play the scenes through Player and call the scripts directly, checking what they
 * show, save and print. Helpers find scene objects by name and capture console output by swapping
 * Console.Out. The scene list, saved values and application flags are static and shared, so each
 * test sets the saved values it reads, and a new Player reloads scene 0.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	/// <summary>
	/// First throws if no object has that name, which fails the test.
	/// </summary>
	private static GameObject Find(string name) => GameObject.live.First(o => o.name == name);

	private static string Shows(string name) => Find(name).GetComponent<GUIText>().text;

	private static string Colour(GameObject o) => o.GetComponent<SpriteRenderer>().sprite.name;

	/// <summary>
	/// Spawned bubbles are told apart by the "(Clone)" suffix that Instantiate appends; the prefabs
	/// themselves are not in the scene.
	/// </summary>
	private static GameObject[] Bubbles() => GameObject.live.Where(o => o.name.EndsWith("(Clone)")).ToArray();

	/// <summary>
	/// More than two distinct x positions show the spawner is spreading bubbles across the screen.
	/// </summary>
	private static bool BubblesSpreadAcross() => Bubbles().Select(o => o.transform.position.x).Distinct().Count() > 2;

	private static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			// Restored in finally so later output reaches the real console even when the action
			// throws.
			Console.SetOut(console);
		}
		return output.ToString();
	}

	private static string Run(Player player, string command) => Output(() => player.Run(command));

	/// <summary>
	/// The tap plays the sound, removes the bubble and scores; at the round's end the interstitial
	/// shows and the end screen shows that score as the best.
	/// </summary>
	private static void TapScoresOneThenRoundEnds(Player player, GameObject bubble, int scene, string best)
	{
		Assert.Contains("(sound of sonido)", Run(player, "tap " + bubble.name));
		Assert.DoesNotContain(bubble, GameObject.live);
		Assert.Equal("1", Shows("puntos"));
		// Waiting 30 seconds reaches the round's end, where the interstitial opens and the end
		// screen loads.
		Assert.Contains("HandleInterstitialOpened", Run(player, "wait 30"));
		Assert.Equal(scene, player.scene);
		// The saved best was set to 0 before the round, so the score of 1 replaces it.
		Assert.Equal("1", Shows(best));
	}

	[Fact]
	public void ButtonsLoadTheirScenesAndExitAsksToQuit()
	{
		Player player = new Player();
		// Each button is in the scene the previous tap loaded, so the taps walk 0, 5, 0, 1, 3, 0,
		// 2, 4 and back to 0.
		foreach ((string button, int scene) in new[] { ("IrAAvatar", 5), ("boton", 0), ("IraJuegoFrestyle", 1), ("IrATerminoFreestyle", 3),
			("IrMainMenu", 0), ("IraJuegoColor", 2), ("IraTerminoColor", 4), ("BACKTOMENU", 0) })
		{
			Run(player, "tap " + button);
			Assert.Equal(scene, player.scene);
		}
		Run(player, "tap EXIT");
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void FreestyleRoundScoresATappedBubbleAndSavesTheBestAtTheEnd()
	{
		// Saved values live for the whole process, so earlier tests may have changed them.
		PlayerPrefs.SetInt("MejorPuntajeFree", 0);
		PlayerPrefs.SetInt("XP", 2);
		Player player = new Player();
		Run(player, "tap IraJuegoFrestyle");
		Run(player, "wait 1.5");
		// The test expects exactly one clone after 15 frames.
		GameObject bubble = Bubbles().Single();
		Run(player, "wait 3");
		Assert.True(BubblesSpreadAcross());
		TapScoresOneThenRoundEnds(player, bubble, 3, "bestScorefreestyle");
		// One freestyle round adds one point of XP, from 2 to 3.
		Assert.Equal(3, PlayerPrefs.GetInt("XP"));
	}

	[Fact]
	public void ColourRoundScoresOnlyTheTargetColourAndRemovesBubblesAtTheTop()
	{
		PlayerPrefs.SetInt("MejorPuntaje", 0);
		Player player = new Player();
		Run(player, "tap IraJuegoColor");
		Run(player, "wait 1.5");
		GameObject first = Bubbles().Single();
		float height = first.transform.position.y;
		Run(player, "wait 1");
		Assert.True(first.transform.position.y > height);
		// By then the first bubble is expected to have reached the trigger at the top and been
		// removed.
		Run(player, "wait 6");
		Assert.DoesNotContain(first, GameObject.live);

		string target = null;
		// At most 38 half-second waits, 19 seconds, so with the 8.5 already waited the search ends
		// before the 30-second round does; the target colour is read again each time because it
		// can change.
		for (int i = 0; i < 38 && !(Bubbles().Any(o => Colour(o) == target) && Bubbles().Any(o => Colour(o) != target)); i++)
		{
			Run(player, "wait 0.5");
			target = Colour(Find("objetivo"));
		}
		Assert.True(BubblesSpreadAcross());
		GameObject other = Bubbles().First(o => Colour(o) != target);
		Run(player, "tap " + other.name);
		// A bubble of another colour stays and scores nothing.
		Assert.Contains(other, GameObject.live);
		Assert.Equal("0", Shows("puntos"));
		TapScoresOneThenRoundEnds(player, Bubbles().First(o => Colour(o) == target), 4, "bestScore");
	}

	[Fact]
	public void OnlyAStrictlyHigherScoreReplacesEachSavedBest()
	{
		// With a score of 3, the saved 2 is replaced while the saved 5 is kept.
		PlayerPrefs.SetInt("MejorPuntaje", 2);
		PlayerPrefs.SetInt("MejorPuntajeFree", 5);
		// Built outside the scene and started by hand, without Player.
		GameObject puntos = new GameObject("puntos");
		puntos.AddComponent<puntosGanados>();
		puntos.SendMessage("Start");
		for (int i = 0; i < 3; i++)
		{
			puntosGanados.bubbletouch();
		}
		bestScore.grabarPuntaje();
		bestScorefreestyle.grabarPuntaje();
		Assert.Equal(3, PlayerPrefs.GetInt("MejorPuntaje"));
		Assert.Equal(5, PlayerPrefs.GetInt("MejorPuntajeFree"));
	}

	[Fact]
	public void TheRoundThatBringsXpToTenRaisesTheLevelAndStartsXpAgain()
	{
		PlayerPrefs.SetInt("Level", 1);
		PlayerPrefs.SetInt("XP", 8);
		Experiencia.sumarExperienciaFrees();
		// From Level 1 and XP 8 one round gives XP 9; the next gives Level 2 and XP 1.
		Assert.Equal((1, 9), (PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("XP")));
		Experiencia.sumarExperienciaFrees();
		Assert.Equal((2, 1), (PlayerPrefs.GetInt("Level"), PlayerPrefs.GetInt("XP")));
	}

	[Fact]
	public void AdsLoadInStartAndAnInterstitialShowsOnlyOnce()
	{
		GameObject o = new GameObject("admob");
		admobScript admob = o.AddComponent<admobScript>();
		string output = Output(() =>
		{
			o.SendMessage("Start");
			admob.ShowBanner();
			admob.ShowInterstitial();
			admob.ShowInterstitial();
		});
		// Both ads load in Start; the second interstitial finds none loaded because showing one
		// clears it, and lines that start with "(" come from the ad client, so they are left out.
		Assert.Equal(new[] { "HandleAdLoaded event received.", "HandleInterstitialLoaded event received.", "HandleAdOpened event received",
			"HandleInterstitialOpened event received", "Interstitial is not ready yet." },
			output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Where(line => !line.StartsWith("(")));
	}

	[Fact]
	public void TextSizeIsAShareOfTheScreenHeight()
	{
		// With porcentaje 8 on the title, 1000 gives the expected font size of 80.
		Screen.height = 1000;
		new Player();
		Assert.Equal(80, Find("titulo").GetComponent<GUIText>().fontSize);
	}
}
