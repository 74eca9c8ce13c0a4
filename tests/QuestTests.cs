/*
 * Drives level scripts through the Game helpers and checks what they do. Play takes a string
 * naming an object, then steps and a number of seconds to run, and returns a log of timestamped
 * events. Shown reports whether a named object is active. Several tests call Play twice on one
 * scene and keep checking the first returned list, so later events are expected to land in that
 * same list.
 */
using UnityEngine;
using Xunit;
using static Game;

/// <summary>What the player picks up, clicks and opens on the way through a level.</summary>
public class QuestTests
{
	[Fact]
	public void TakingTheCameraOpensTheExitDoor()
	{
		// 1.98 stops just short of the two-second delay, so InsTXT must not be active yet;
		// Engine.Run supplies the last 0.02 that brings it to 2.00.
		var log = Play("CameraQest picap1 1.98");
		Assert.Contains("0.00 Sound: plays SaundClose at 1.00", log);
		Assert.False(Shown("CameraPicap") || Shown("CameraOBJ") || Shown("BlocSwicher"));
		Assert.True(Shown("DoorExitPicap") && Shown("CameraONOFF"));
		Assert.DoesNotContain(log, l => l.Contains("InsTXT"));
		Engine.Run(0.02f);
		Assert.Contains("2.00 InsTXT: SetActive(true)", log);
		Play("CameraQest picap2");
		Assert.True(Shown("NextLevel"));
		Assert.False(Shown("DoorExitPicap"));
		Assert.Contains("0.00 Sound: plays SaundDoor at 1.00", log);
	}

	[Fact]
	public void DoorClosesBehindThePlayerAndOpensToWin()
	{
		// Running 4 seconds lets the delayed message appear, logged at 4.00.
		var log = Play("DoorOpenClose DoorCloseS 4");
		Assert.Contains("0.00 Sound: plays SaundClose at 0.80", log);
		Assert.False(Shown("DoorClose"));
		Assert.True(Shown("DoorCloseD"));
		Assert.Contains("0.00 TeleporLevel: destroyed", log);
		Assert.Contains("4.00 Soobshenie: SetActive(true)", log);
		Assert.True(Shown("BlocnotRUS") && Shown("BlocnotENG"));
		Play("DoorOpenClose DoorOpen DoorCloseS2");
		Assert.True(Shown("LevelWin"));
		// The last three entries must come in this exact order: open sound, win screen, then the
		// second close sound.
		Assert.Equal(new[] { "0.00 Sound: plays SaundOpen at 1.00", "0.00 LevelWin: SetActive(true)", "0.00 Sound: plays SaundClose2 at 0.80" }, log.GetRange(log.Count - 3, 3));
	}

	[Fact]
	public void ClosingTheEmailHidesIt()
	{
		var log = Play("EmailClose close");
		Assert.Contains("0.00 Sound: plays SaundClose at 0.50", log);
		Assert.False(Shown("Mail"));
	}

	[Fact]
	public void ComputerQuestPlaysTheVideoThenHandsOverToTheCamera()
	{
		var log = Play("PCQest Click 4");
		Assert.False(Shown("Pause") || Shown("Picap"));
		Assert.Contains("0.00 PCVideo: SetActive(true)", log);
		Assert.Contains("4.00 EmailText: SetActive(true)", log);
		Assert.True(Shown("BatON"));
		Assert.False(Shown("BatOff"));
		// The timestamps restart at 0.00 for this call, so Pause at 1.00 and the destroy at 1.50
		// are measured from the close step, not from the video's start.
		Play("PCQest close 1.5");
		Assert.Contains("0.00 Sound: plays SaundClose at 1.00", log);
		Assert.False(Shown("MailRU") || Shown("MailENG") || Shown("PCVideo") || Shown("BlocSwicher"));
		Assert.Contains("0.00 CameraQest: SetActive(true)", log);
		Assert.Contains("1.00 Pause: SetActive(true)", log);
		Assert.True(Shown("ZapisCam") && Shown("ZapisRU") && Shown("ZapisENG"));
		Assert.Contains("1.50 PCQest: destroyed", log);
	}

	[Fact]
	public void PickingUpTheDiskCountsIt()
	{
		// mainDialog is static and shared across tests, so the check compares against the value
		// read before rather than a fixed number.
		int before = PCEnergy.mainDialog;
		Play("PicapDisk Picap");
		Assert.True(Shown("DiskLogoON"));
		Assert.False(Shown("DiskLogoOFF") || Shown("DiskPicap"));
		Assert.Equal(before + 1, PCEnergy.mainDialog);
	}

	[Fact]
	public void FirstQuestAppearsAfterTwoSeconds()
	{
		var log = Play("Qest1L1 2");
		Assert.Contains("2.00 Qest1: SetActive(true)", log);
		Assert.True(Shown("ZapiskaRUS") && Shown("ZapiskaENG"));
		Assert.Contains("2.00 Qest1L1: destroyed", log);
	}

	[Fact]
	public void BreakerOpensTheWayAndTheDoorWins()
	{
		// The extra 0.02 seconds lets effects of the pickup that come after a delay run before the
		// checks.
		var log = Play("QestDoor Pic 0.02");
		Assert.False(Shown("Rub") || Shown("Sparks01") || Shown("DoorClose") || Shown("DoorClose2"));
		Assert.True(Shown("Sparks09"));
		Assert.Contains("0.00 Player: plays RubOpenSound at 1.00", log);
		Assert.Contains("0.00 RubOBJ: animation RubOpen", log);
		Play("QestDoor Open Close Close2");
		Assert.Contains("0.00 Player: plays DoorOpenSound at 0.70", log);
		Assert.Contains("0.00 DoorOpen: collider off", log);
		Assert.True(Shown("LevelWin") && Shown("DoorClose2") && Shown("Zadaniya") && Shown("ZapiskaRU") && Shown("ZapiskaENG"));
		// Exactly two door-close sounds are expected across both calls.
		Assert.Equal(2, log.FindAll(l => l.EndsWith("Player: plays DoorCloseSound at 0.70")).Count);
	}

	[Fact]
	public void PickingUpThePhoneStartsTheDialog()
	{
		var log = Play("Telefon picap 0.02");
		Assert.True(Shown("ScenDialog"));
		Assert.Contains("0.00 jq: destroyed", log);
	}
}
