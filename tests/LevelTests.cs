/*
 * Checks what a level script does with no other input. It covers the intro camera flight and
 * handover, timed texts, saved progress, fading lights, and a TV screen driven by clicks, hover
 * and triggers. Time is advanced in exact frame steps so that each event can be pinned to its
 * frame. Logged textures come from Fill's named objects, such as "screen[1]".
 */
using UnityEngine;
using Xunit;
using static Game;

/// <summary>What a level does by itself: its intro, texts, saved progress, lights and screens.</summary>
public class LevelTests
{
	[Fact]
	public void IntroFliesTheCameraThenHandsOverToThePlayer()
	{
		var log = Play("LevelIntroStart 4");
		Assert.Contains("4.00 StartCamera: animation CAMRUN", log);
		Assert.Contains("4.00 BLACK: SetActive(false)", log);
		Assert.Equal(-1, FadeInOut.fadeDir);
		// 18.48 s and then 0.02 s show that the handover happens exactly at 22.50 and not a frame
		// earlier.
		Engine.Run(18.48f);
		Assert.DoesNotContain(log, l => l.Contains("PlayerOBJ"));
		Engine.Run(0.02f);
		Assert.Contains("22.50 PlayerOBJ: SetActive(true)", log);
		Assert.True(Shown("PlayerNGUI") && Shown("Qest1"));
		Assert.False(Shown("NGUICamera") || Shown("StartCamera"));
	}

	[Fact]
	public void IntroTextsShowOneAtATime()
	{
		var log = Play("NGUITextL1 24");
		// Each text's off line shares its frame with the next text's on line.
		Assert.Equal(new[] { "0.00 Text0: SetActive(true)", "4.50 Text0: SetActive(false)", "4.50 Text1: SetActive(true)", "11.50 Text1: SetActive(false)",
			"11.50 Text2: SetActive(true)", "17.50 Text2: SetActive(false)", "17.50 Text3: SetActive(true)", "23.50 Text3: SetActive(false)" },
			log.FindAll(l => l.Contains(" Text")));
	}

	[Theory]
	[InlineData("PrefLevel3", 3, 0)]
	[InlineData("PrefLevel4", 4, 0)]
	[InlineData("PrefLevel5", 5, 0)]
	[InlineData("PrefLevel6", 6, 1)]
	[InlineData("PrefLevel7", 7, 0)]
	public void LevelStartSavesProgress(string script, int level, int con)
	{
		Play(script + " 0.02");
		Assert.Equal(level, PlayerPrefs.GetInt("Level"));
		Assert.Equal(con, PlayerPrefs.GetInt("CON"));
	}

	static float Intensity() => GameObject.Find("FadeLight").GetComponent<Light>().intensity;

	[Fact]
	public void LightDiesOutOverFadeTime()
	{
		// With fadeTime 2, a light starting at 1 is at 0.5 after one second.
		Play("FadeLight+Light fadeTime=2 1");
		Assert.Equal(0.5f, Intensity(), 3);
		Engine.Run(1);
		Assert.InRange(Intensity(), -0.001f, 0.001f);
	}

	[Fact]
	public void LightWaitsForItsDelayAndZeroFadeTimeTakesOneSecond()
	{
		// After the one-second delay, half of the one-second fade has passed by 1.5 s.
		Play("FadeLight+Light delay=1 fadeTime=0 1");
		Assert.Equal(1, Intensity(), 3);
		Engine.Run(0.5f);
		Assert.InRange(Intensity(), 0.45f, 0.55f);
	}

	[Fact]
	public void LightFadeWithoutALightRemovesItself()
	{
		// Without a Light, the script removes itself in its first frame.
		var log = Play("FadeLight 0.02");
		Assert.Contains("0.00 FadeLight: FadeLight removed", log);
	}

	[Fact]
	public void ClicksSwitchTheTvAndThePointerShowsTheCursor()
	{
		var log = Play("screen_on_off+AudioSource+Renderer OnMouseDown OnMouseDown OnMouseDown OnMouseEnter mouse@100,200 0.02");
		// Substring(20) drops "0.00 screen_on_off: ", which is 5 + 13 + 2 characters.
		Assert.Equal(new[] { "texture screen[1]", "texture screen[2]", "texture screen[3]" }, log.FindAll(l => l.Contains("texture")).ConvertAll(l => l.Substring(20)));
		Assert.Equal(3, log.FindAll(l => l.EndsWith("screen_on_off: plays no clip at 1.00")).Count);
		// GUI y counts from the top, so a mouse at y 200 on the 720-pixel screen draws the cursor
		// at 520.
		Assert.Contains("myCursor at 100,520 48x48 alpha 1.00", GUI.drawn);
		GameObject.Find("screen_on_off").SendMessage("OnMouseExit");
		Engine.Run(0.02f);
		Assert.DoesNotContain(GUI.drawn, d => d.StartsWith("myCursor"));
	}

	[Fact]
	public void FourthClickSwitchesTheTvOff()
	{
		var log = Play("screen_on_off+AudioSource+Renderer OnMouseDown OnMouseDown OnMouseDown OnMouseDown OnMouseDown");
		// Index 3 of a line such as "0.00 screen_on_off: texture screen[3]" is the texture. The
		// fourth click wraps to screen[0] and stops the sound.
		Assert.Equal(new[] { "screen[3]", "screen[0]", "screen[1]" }, log.FindAll(l => l.Contains("texture")).GetRange(2, 3).ConvertAll(l => l.Split(' ')[3]));
		Assert.Contains("0.00 screen_on_off: sound stopped", log);
	}

	[Fact]
	public void WalkingPastSwitchesTheTv()
	{
		// OnTriggerEnter and OnTriggerExit carry the player's collider; the last four log lines
		// are the switch on and then the switch off.
		var log = Play("screen_trigger_on+AudioSource+Renderer OnTriggerEnter OnTriggerExit");
		Assert.Equal(new[] { "0.00 screen_trigger_on: texture screen[1]", "0.00 screen_trigger_on: plays no clip at 1.00",
			"0.00 screen_trigger_on: texture screen[0]", "0.00 screen_trigger_on: sound stopped" }, log.GetRange(log.Count - 4, 4));
	}
}
