/*
 * Exercises the game's scene flow through the console with xUnit, which makes a new instance for
 * each test. The constructor puts a fresh manager into the shared environment and sends Console
 * output to a new StringWriter. Each test then drives scripts through Player.Pass or the manager
 * and checks either the returned text (the loaded scene name followed by the labels of the buttons
 * drawn) or the engine lines written to output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/** <summary>The jobs, in one class: the engine's state is static.</summary>*/
public class GameTests
{
	private StringWriter output = new StringWriter();
	private SMSceneManager manager;

	public GameTests()
	{
		// Player.Main reaches the manager through Instance, so replacing it here also gives every
		// test new, unplayed level progress.
		manager = SMGameEnvironment.Instance.SceneManager = new SMGameEnvironment().SceneManager;
		// Redirecting before any load lets the LoadLevel, Instantiate and logEvent lines of this
		// test reach output.
		Console.SetOut(output);
	}

	[Fact]
	public void DemoIntro()
	{
		manager.LoadScreen("Intro");
		Assert.Equal("Intro: [Full Version] [Talk to the developer] [Main Menu]", Player.Pass("Full Version"));
		Assert.Equal("MainMenu:", Player.Pass("Talk to the developer"));
		manager.LoadScreen("Intro");
		Assert.Equal("MainMenu:", Player.Pass("Main Menu"));
		Assert.Contains("End Level\nOpenURL https://play.google.com/store/apps/details?id=com.example.fullversion\nInstantiate"
			+ " Transitions/SMPlainTransition\nLoadLevel MainMenu\nOpenURL http://www.developer.example/", output.ToString());
	}

	[Fact]
	public void FullIntro()
	{
		manager = SMGameEnvironment.Instance.SceneManager = new SMSceneManager("FullGame", "Intro", new[] { "Level1" }, new SMLevelProgress());
		manager.LoadScreen("Intro");
		Assert.Equal("Intro: [Expansions] [Talk to the developer] [Main Menu]", Player.Pass("Expansions"));
		Assert.EndsWith("OpenURL http://www.developer.example/games/contact/contact-team.html\n", output.ToString());
	}

	[Fact]
	public void LevelButtons()
	{
		manager.LoadLastPlayedLevel();
		Assert.Equal("Level1: [Contact] [Restart] [Menu]", Player.Pass("Contact"));
		Player.Pass("Restart");
		Assert.Equal("MainMenu:", Player.Pass("Menu"));
		Assert.Contains("OpenURL http://www.studio.example/games/contact/contact-team.html\nInstantiate Transitions/SMPlainTransition\nLoadLevel Level1\nlogEvent", output.ToString());
	}

	[Fact]
	public void NextLevel()
	{
		SMLevelProgress progress = new SMLevelProgress();
		manager = SMGameEnvironment.Instance.SceneManager = new SMSceneManager("DemoGame", "Intro", new[] { "Level1", "Level2" }, progress);
		manager.LoadLastPlayedLevel();
		MonoBehaviour level1 = Player.script;
		// A word followed by a number is sent as a NextLevel(3) message rather than clicked as a
		// button.
		Assert.Equal("Level2: [Contact] [Restart] [Menu]", Player.Pass("NextLevel 3"));
		level1.SendMessage("NextLevel", 3);
		Assert.EndsWith("SMNewspaperTransition\nLoadLevel Level2\nlogEvent Level: Level2\n", output.ToString());
		Assert.Equal(new[] { SMLevelStatus.Done, SMLevelStatus.Visited }, new[] { progress["Level1"], progress["Level2"] });
		// Level2 is the last id, so LoadNextLevel takes its else branch: ResetLastLevel, then the
		// Intro screen, which is why HasPlayed is false below.
		Assert.StartsWith("Intro:", Player.Pass("NextLevel 1"));
		Assert.EndsWith("SMFadeTransition\nLoadLevel Intro\nlogEvent End Level\n", output.ToString());
		Assert.False(progress.HasPlayed);
	}

	[Fact]
	public void RepeatLevel()
	{
		manager.LoadNextLevel();
		Player.Pass("NextLevel 0");
		Player.Pass("RepeatLevel 5");
		Player.Pass("Restart");
		Assert.EndsWith("SMNinjaTransition\nLoadLevel Level2\nlogEvent Level: Level2\nInstantiate Transitions/SMNinjaTransition\nLoadLevel Level2\n"
			+ "logEvent Level: Level2\n", output.ToString());
	}

	[Fact]
	public void LevelProgress()
	{
		SMLevelProgress progress = new SMLevelProgress();
		manager = new SMSceneManager("DemoGame", "Intro", new[] { "Level1" }, progress);
		Assert.Equal(SMLevelStatus.New, progress["Level1"]);
		// If LastLevelId is not in levelIds, IndexOf gives -1, so next is 0 and Level1 loads. The
		// second call marks Level1 Done; next is then 1, which is not below the length 1, so Intro
		// loads.
		manager.LoadNextLevel();
		manager.LoadNextLevel();
		// With no level played this loads levelIds[0], and Done stays Done because only New
		// becomes Visited.
		manager.LoadLastPlayedLevel();
		Assert.Equal("Level1", progress.LastLevelId);
		Assert.Equal(SMLevelStatus.Done, progress["Level1"]);
	}

	[Fact]
	public void Start()
	{
		// Main loads the last played level first, then makes one pass for each input line until
		// ReadLine returns null.
		Console.SetIn(new StringReader("Menu\n"));
		Player.Main();
		Assert.EndsWith("LoadLevel Level1\nlogEvent Level: Level1\nInstantiate Transitions/SMPlainTransition\nLoadLevel MainMenu\nMainMenu:\n", output.ToString());
	}
}
