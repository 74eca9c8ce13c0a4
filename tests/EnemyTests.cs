/*
 * Places the AIZvuk enemy, with its sound and walking agent, at a distance from the player, who
 * stands at the origin, and checks what the log and its final position show. Close enough, it
 * plays its alert sound, closes in and stops 3 to 4 units away. Too far, it stays put. When the
 * player leaves, it stops its sound and stands still.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

public class EnemyTests
{
	const string Enemy = "AIZvuk+AudioSource+NavMeshAgent";

	static Vector3 Position() => GameObject.Find("AIZvuk").transform.position;

	[Fact]
	public void EnemyChasesThePlayerAndStopsShortOfHim()
	{
		var log = Play(Enemy + " AIZvuk@0,0,8 3");
		Assert.Contains("0.00 SaundLevel: plays ASound at 0.70", log);
		Assert.InRange(Position().magnitude, 3, 4);
		Assert.Equal("anim: animation idle_headless", log.Last(l => l.Contains("anim:")).Substring(5));
	}

	[Fact]
	public void EnemyFarAwayStaysIdle()
	{
		var log = Play(Enemy + " AIZvuk@0,0,15 3");
		Assert.DoesNotContain(log, l => l.Contains("ASound"));
		Assert.Equal(15, Position().z, 3);
	}

	[Fact]
	public void EnemyAttacksAtMostOncePerRepeatTime()
	{
		var log = Play(Enemy + " attackRange=5 AIZvuk@0,0,8 4");
		// Reads each hit's time from the log line's leading number.
		var hits = log.Where(l => l.EndsWith("AIZvuk: plays attack at 0.70")).Select(l => float.Parse(l.Split(' ')[0], System.Globalization.CultureInfo.InvariantCulture)).ToList();
		Assert.Equal(3, hits.Count);
		// Consecutive hits must fall 1.5 to 1.55 s apart; 3 hits in 4 s allow no extra one.
		Assert.All(hits.Zip(hits.Skip(1), (a, b) => b - a), gap => Assert.InRange(gap, 1.5f, 1.55f));
		Assert.Equal(3, log.Count(l => l.EndsWith("Player: SendMessage Damage has no receiver!")));
		Assert.Equal(3, log.Count(l => l.EndsWith("anim: animation attack1")));
	}

	[Fact]
	public void EnemyGivesUpWhenThePlayerGetsAway()
	{
		var log = Play(Enemy + " AIZvuk@0,0,8 3 Player@0,0,40 0.1");
		var stopped = Position();
		// Two more seconds without movement show that the agent no longer follows the player at
		// 0,0,40.
		Engine.Run(2);
		Assert.Contains("3.02 SaundLevel: sound stopped", log);
		Assert.Equal(stopped.z, Position().z, 3);
		Assert.Single(log, l => l.Contains("plays ASound"));
	}
}
