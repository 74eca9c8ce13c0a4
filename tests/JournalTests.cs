/*
 * Opens journal screens by sending their tab and button messages to the script's object, then
 * checks which pages are shown. Shown judges each page by its last SetActive line. Progress flags
 * are set beforehand as PlayerPrefs steps, so the tests can check which notes appear, and reading
 * a note sets its flag to 1.
 */
using UnityEngine;
using Xunit;
using static Game;

/// <summary>The journal's tabs, the investigation notes and the drawings.</summary>
public class JournalTests
{
	[Theory]
	[InlineData("NGUILevel1Ras", 1)]
	[InlineData("NGULevel1Za", 3)]
	[InlineData("NGUILevel2Za", 4)]
	public void EachTabShowsItsPageAlone(string script, int tabs)
	{
		// 0.02 s runs frames 0 and 1, so Start has run before any page is checked.
		Play(script + " 0.02");
		for (int tab = 1; tab <= tabs; tab++)
			Assert.False(Shown("ZamOK" + tab));
		for (int tab = 1; tab <= tabs; tab++)
		{
			// The message "Z1", "Z2" and so on selects that tab; every other tab's page must be
			// hidden.
			GameObject.Find(script).SendMessage("Z" + tab);
			for (int other = 1; other <= tabs; other++)
				Assert.Equal(other == tab, Shown("ZamOK" + other));
		}
		// Each tab click plays touchSound once.
		Assert.Equal(tabs, Engine.Lines.FindAll(l => l.EndsWith("Sound: plays touchSound at 1.00")).Count);
	}

	[Fact]
	public void InvestigationShowsFoundNotesAndEnlargesADrawing()
	{
		var log = Play("NGUIRasleD pref:ZapR3=1 0.02 Z3 RIS2");
		Assert.True(Shown("ZamOK3") && Shown("Zapiska3"));
		Assert.False(Shown("ZamOK1") || Shown("ZamOK2"));
		Assert.True(Shown("Risunok2") && Shown("RisunokMenu"));
		Assert.False(Shown("Risunok1") || Shown("Risunok3") || Shown("Risunok6") || Shown("Rasledovanie"));
		Assert.Contains("0.02 Sound: plays touchSound1 at 1.00", log);
		Play("CloseRis TouchP");
		Assert.True(Shown("Rasledovanie"));
		Assert.False(Shown("RisunokMenu"));
	}

	[Fact]
	public void InvestigationHidesNotesNotFlaggedOne()
	{
		// ZapR1 is 2, not 1, so note 1 stays hidden; ZapR2 is unset and reads as 0.
		Play("NGUIRasleD pref:ZapR1=2 pref:ZapR6=1 0.02 Z3");
		Assert.False(Shown("Zapiska1") || Shown("Zapiska2"));
		Assert.True(Shown("Zapiska6"));
	}

	[Theory]
	[InlineData("Zapiska3", "ZapR3")]
	[InlineData("Zapiska4", "ZapR4")]
	public void ReadingANoteAddsItToTheJournal(string note, string flag)
	{
		var log = Play("NGUIRasleD+" + note + " 0.02 Picap Z3");
		Assert.Contains("0.02 Sound: plays touchSound at 1.00", log);
		Assert.True(Shown("RasZPRU") && Shown("RasZPENG"));
		Assert.False(Shown("ZP"));
		Assert.Contains("0.02 PlayerPrefs: " + flag + " = 1", log);
		Assert.True(Shown(note));
	}
}
