/*
 * Runs each exit script for three seconds and checks the log lines it leaves. Each exit resets its
 * journal flags to 0 at frame 0. It then waits for a fixed time before destroying the player
 * objects and loading MainMenu, Dead or the next level. FadeInOut's statics are read directly to
 * show that the exit turned the fade to black and that a new scene fades back in.
 */
using UnityEngine;
using Xunit;
using static Game;

/// <summary>Level ends, deaths and level changes, and the fade they all wait on.</summary>
public class ExitTests
{
	/// <summary>
	/// Each case gives the script, the flags it must reset, and the time at which the level loads.
	/// </summary>
	[Theory]
	[InlineData("ExLevel1", "ZapR1 ZapR2", "3.00")]
	[InlineData("ExLevel2", "ZapR3 ZapR4", "2.00")]
	[InlineData("ExLevel3", "", "2.00")]
	[InlineData("ExLevel4", "ZapR5", "2.00")]
	[InlineData("ExLevel5", "ZapR6", "2.00")]
	public void LevelEndReturnsToTheMainMenu(string script, string flags, string wait)
	{
		var log = Play(script + " 3");
		foreach (var flag in flags.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
			Assert.Contains("0.00 PlayerPrefs: " + flag + " = 0", log);
		// A blank flags string still splits into one element, hence the special case. The count
		// shows that nothing else reaches PlayerPrefs.
		Assert.Equal(flags == "" ? 0 : flags.Split(' ').Length, log.FindAll(l => l.Contains("PlayerPrefs")).Count);
		Assert.Contains(wait + " Play: destroyed", log);
		Assert.Contains(wait + " NGUI: destroyed", log);
		Assert.Contains(wait + " Application: LoadLevel MainMenu", log);
		// A fadeDir of 1 means the fader is darkening toward black.
		Assert.Equal(1, FadeInOut.fadeDir);
	}

	[Fact]
	public void LevelEndOfLevelTwoKeepsThePlayer()
	{
		var log = Play("ExiteLivel2 3");
		Assert.Contains("0.00 PlayerPrefs: ZapR4 = 0", log);
		Assert.Contains("2.00 Application: LoadLevel MainMenu", log);
		Assert.DoesNotContain(log, l => l.EndsWith("destroyed"));
	}

	[Theory]
	[InlineData("ExitLevel1", "ZapR1 ZapR2", "3.00")]
	[InlineData("ExitLevel2", "ZapR3 ZapR4", "2.00")]
	[InlineData("ExitLevel3", "", "2.00")]
	[InlineData("ExitLevel4", "ZapR5", "2.50")]
	[InlineData("ExitLevel5", "ZapR6", "2.50")]
	public void DeathDestroysThePlayerAndLoadsDead(string script, string flags, string wait)
	{
		var log = Play(script + " 3");
		foreach (var flag in flags.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
			Assert.Contains("0.00 PlayerPrefs: " + flag + " = 0", log);
		Assert.Contains(wait + " Application: LoadLevel Dead", log);
		Assert.Null(GameObject.FindWithTag("Player"));
		Assert.Null(GameObject.FindWithTag("NGUI"));
	}

	[Fact]
	public void LeavingTheGameLoadsTheMenu()
	{
		var log = Play("ExitGame 2");
		Assert.Contains("1.50 Application: LoadLevel LoadMenu", log);
		Assert.Equal(1, FadeInOut.fadeDir);
	}

	[Theory]
	[InlineData("NextLevelLoad2", "Lite")]
	[InlineData("dr", "Load4")]
	public void NextLevelLoadsAfterTheFade(string script, string level)
	{
		// 1.98 s ends at frame 99. The single frame after it, at 2.00, must be the one that loads.
		var log = Play(script + " 1.98");
		Assert.DoesNotContain(log, l => l.Contains("LoadLevel"));
		Engine.Run(0.02f);
		Assert.Contains("2.00 Player: destroyed", log);
		Assert.Contains("2.00 PlayerNGUI: destroyed", log);
		Assert.Contains("2.00 Application: LoadLevel " + level, log);
	}

	[Fact]
	public void FadeDarkensWhileAnExitWaitsAndTheNextSceneFadesIn()
	{
		// Three seconds at 0.5 per second take alpha from 1 to 0 well within that time.
		Play("PrefLevel3 3");
		Assert.Equal(0, FadeInOut.alpha);
		new GameObject("Exit").AddComponent<ExitGame>();
		Engine.Run(1);
		// ExitGame turns the fade toward black; after a second at 0.5 per second, alpha is near
		// 0.5.
		Assert.Equal(0.5f, FadeInOut.alpha, 2);
		Engine.Run(1.5f);
		Assert.Equal(1, FadeInOut.alpha);
		Assert.Equal(new[] { "fadeTexture at 0,0 1280x720 alpha 1.00" }, GUI.drawn);
		// Play resets the engine, and FadeInOut's Awake sets alpha to 1 and fadeDir to -1. Frame 0
		// has zero deltaTime, and 50 frames at 0.01 each leave alpha at 0.5.
		Play("PrefLevel3 1");
		Assert.Equal(-1, FadeInOut.fadeDir);
		Assert.Equal(0.5f, FadeInOut.alpha, 2);
	}
}
