/*
 * Plays the savage rush and severe poisoning abilities in a TacticalScene whose target tile is
 * passed to its constructor. The savage rush tests queue the ability beside a pending move of the
 * owner and check that the move is run as a forced run, then withdrawn. They also follow the
 * target's switch to the TakeRush controller and its return after a timer. The severe poisoning
 * tests check the sound, the target's HUD being hidden and shown again, and the popups, with and
 * without a ready SoundManager.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Game.Sound;
using Evrino.MadDogs.Game.Events;
using Evrino.MadDogs.GameParameters;
using Game.Tactical.View;
using UnityEngine;
using Xunit;

namespace Tests.Tactical
{
	[Collection("Engine frames")]
	public class SavageRushAndSeverePoisoningTests
	{
		static readonly String[] SavageRushEvents = { "OnSlaveRushEquip", "OnSlaveRushAttack", "OnSlaveRushUnEquip", "OnSlaveRushComplete" };
		/// <summary>
		/// One shared controller object, so tests can check by reference that the target was
		/// switched to it.
		/// </summary>
		static readonly RuntimeAnimatorController TakeRush = new RuntimeAnimatorController("TakeSavageRush");

		static SavageRushAbilityBehaviour SavageRush(TacticalScene scene)
		{
			var ability = scene.AddAbility<SavageRushAbilityBehaviour>("SavageRush");
			ability.weapon_prefab = new GameObject("Claw");
			ability._targetController = TakeRush;
			return ability;
		}

		/// <summary>
		/// Builds an owner move event, source id "1", along the given tiles, for queueing next to
		/// an ability.
		/// </summary>
		static EventWrapper Move(params Point[] path)
		{
			var e = new EntityHasMovedEvent();
			e.Path.AddRange(path);
			return new EventWrapper { sourceId = "1", evt = e };
		}

		[Fact]
		public void SavageRush_FromTheEventQueue_RunsThePendingMoveThenAttacksAndRestoresTheOwner()
		{
			using (var scene = new TacticalScene(3, 3))
			{
				var ability = SavageRush(scene);
				var steps = new List<Vector3>();
				scene.Owner.characterAnimation.movement.OnStep += tile => steps.Add(tile);
				// The move is queued after the ability event, yet one frame later the owner is
				// already force-running, and the step list below shows that the move's two tiles
				// were walked.
				scene.View.EventsQueue.AddEventToExecute(TacticalScene.AbilityEvent("SavageRush", "2", new Point(3, 3), TacticalScene.Hit("2", 30, 5, false)));
				var move = Move(new Point(1, 1), new Point(2, 2));
				scene.View.EventsQueue.AddEventToExecute(move);
				EngineLoop.RunFrame();
				Assert.True(scene.Owner.characterAnimation.movement.IsForceRun);
				scene.Animate(ability, "OnSlaveRushEquip");
				// Equipping adds a second object to the right hand and one to the left, and the
				// left hand is empty again once the ability ends.
				Assert.Equal(2, scene.Owner.holders.RightHand.childCount);
				Assert.Equal(1, scene.Owner.holders.LeftHand.childCount);
				foreach (var name in new[] { "OnSlaveRushAttack", "OnSlaveRushUnEquip", "OnSlaveRushComplete" })
					scene.Owner.SendMessage(name);
				scene.RunUntilIdle();

				Assert.Equal(new[] { new Vector3(1f, 1f), new Vector3(2f, 2f) }, steps);
				// The rush withdraws the move it ran, so the queue will not run it a second time.
				Assert.True(move.isWithdrawn);
				// Facing the target diagonally, the owner stands forward toward the tile's corner.
				Assert.Equal(new Vector3(2f + 0.2929f, 0f, 2f + 0.2929f), Round(scene.Owner.transform.localPosition));
				Assert.Equal(new[] { "Lighting 2", "AbilityInfo 2", "WeaponInfo 2", "Damage 2", "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				Assert.Equal("hit, melee", scene.View.hudManager.Shown[2].Text);
				Assert.False(scene.Owner.characterAnimation.movement.IsForceRun);
				Assert.Same(scene.Rifle, scene.Owner.characterAnimation.animator.runtimeAnimatorController);
				Assert.Same(scene.Target, scene.Owner.MyTarget);
				Assert.Equal(0, scene.Owner.holders.LeftHand.childCount);
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
			}
		}

		static Vector3 Round(Vector3 v)
		{
			// Rounds each axis to four decimal places so a position computed in floating point can
			// be compared with Assert.Equal against four-place values.
			return new Vector3((Single)Math.Round(v.x, 4), (Single)Math.Round(v.y, 4), (Single)Math.Round(v.z, 4));
		}

		[Fact]
		public void SavageRush_WithdrawsThePendingMoves_AndASecondUseDoesNotReplayThem()
		{
			using (var scene = new TacticalScene(3, 3))
			{
				var ability = SavageRush(scene);
				var steps = 0;
				scene.Owner.characterAnimation.movement.OnStep += tile => steps++;
				var first = TacticalScene.AbilityEvent("SavageRush", "2", new Point(3, 3), TacticalScene.Hit("2", 30, 5, false));
				scene.View.EventsQueue.AddEventToExecute(first);
				scene.View.EventsQueue.AddEventToExecute(Move(new Point(1, 1), new Point(2, 2)));
				scene.View.EventsQueue.AddEventToExecute(TacticalScene.AbilityEvent("SavageRush", "2", new Point(3, 3), TacticalScene.Hit("2", 30, 5, false)));
				scene.Animate(ability, SavageRushEvents);
				// Waits up to 600 frames for the first use to report completion, by which point
				// the move's two steps have been walked.
				Assert.True(EngineLoop.RunFramesUntil(() => scene.Completed.Count == 1, 600));
				Assert.Equal(2, steps);

				// The queue drops the withdrawn move; the second use finds no pending move of the owner.
				scene.Animate(ability, SavageRushEvents);
				scene.RunUntilIdle();

				Assert.Equal(2, steps);
				Assert.Equal(2, scene.Completed.Count);
			}
		}

		[Fact]
		public void SavageRush_PutsTheTargetBackOnItsWeaponControllerOnlyAfterTheTimer()
		{
			using (var scene = new TacticalScene(1, 0))
			{
				var ability = SavageRush(scene);
				scene.Play(TacticalScene.AbilityEvent("SavageRush", "2", new Point(1, 0), TacticalScene.Hit("2", 30, 5, false)), ability, "OnSlaveRushEquip", "OnSlaveRushAttack");
				// The time is taken right after OnSlaveRushAttack. The target must still be on
				// TakeRush 5.1 s later and back on the rifle controller, with its weapon visible,
				// by 5.25 s, which brackets the timer.
				var attackTime = Time.time;
				var animator = scene.Target.characterAnimation.animator;
				Assert.Same(TakeRush, animator.runtimeAnimatorController);
				Assert.False(scene.Target.weapons.CurrentWeapon.Visible);

				EngineLoop.RunFramesUntil(() => Time.time >= attackTime + 5.1f);
				Assert.Same(TakeRush, animator.runtimeAnimatorController);
				EngineLoop.RunFramesUntil(() => Time.time >= attackTime + 5.25f);
				Assert.Same(scene.Rifle, animator.runtimeAnimatorController);
				Assert.True(scene.Target.weapons.CurrentWeapon.Visible);
			}
		}

		[Fact]
		public void SavageRush_LeavesAKilledTargetOnItsDeathAfterTheTimer()
		{
			using (var scene = new TacticalScene(1, 0))
			{
				var ability = SavageRush(scene);
				scene.Play(TacticalScene.AbilityEvent("SavageRush", "2", new Point(1, 0), TacticalScene.Hit("2", 30, 5, true)), ability, SavageRushEvents);
				// Taken after the last event, so the wait below runs past the attack's 5.2 s timer.
				var lastEventTime = Time.time;
				scene.RunUntilIdle();
				Assert.True(scene.Target.IsDead);

				// Past the timer, a killed target keeps the TakeRush controller, stays in its
				// death state and keeps its weapon hidden, unlike a target that survives.
				EngineLoop.RunFramesUntil(() => Time.time >= lastEventTime + 5.5f);
				var animator = scene.Target.characterAnimation.animator;
				Assert.Same(TakeRush, animator.runtimeAnimatorController);
				Assert.Equal(Animator.StringToHash(scene.Target.deathNode), animator.GetCurrentAnimatorStateInfo(0).shortNameHash);
				Assert.False(scene.Target.weapons.CurrentWeapon.Visible);
			}
		}

		static SeverePoisoningAbilityBehaviour SeverePoisoning(TacticalScene scene, out EventWrapper e)
		{
			// The event targets (1, 0) with 30 HP and 5 AP. A caller can change its target
			// position before use.
			e = TacticalScene.AbilityEvent("SeverePoisoning", "2", new Point(1, 0), TacticalScene.Hit("2", 30, 5, false));
			return scene.AddAbility<SeverePoisoningAbilityBehaviour>("SeverePoisoning");
		}

		[Fact]
		public void SeverePoisoning_FromTheEventQueue_PlaysTheSoundShowsTheHitAndShowsTheTargetsHudAgain()
		{
			var soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
			using (var scene = new TacticalScene(1, 1))
			{
				EventWrapper e;
				var ability = SeverePoisoning(scene, out e);
				((AbilityIsUsedEvent)e.evt).TargetPosition = new Point(1, 1);
				scene.Play(e, ability, "OnSeverePoisoningHit");
				var played = scene.Owner.GetComponentInChildren<AudioSource>();
				Assert.True(played.isPlaying);
				Assert.StartsWith("augie_ant_bite_", played.clip.name);
				// The target's HUD stays hidden while the poisoning plays and is shown again once
				// the ability completes.
				Assert.False(scene.Target.HUD.Visible);
				// The angle to the diagonal neighbour (45) snapped to 45.
				Assert.Equal(45f, scene.Owner.transform.localEulerAngles.y, 3);
				scene.Owner.SendMessage("OnSeverePoisoningComplete");
				scene.RunUntilIdle();

				Assert.Equal(new[] { "Damage 2", "Lighting 2", "AbilityInfo 2", "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				Assert.Equal("-30 HP, -5 AP from 1 (Fist, HitInStomach)", scene.View.hudManager.Shown[0].Text);
				Assert.True(scene.Target.HUD.Visible);
				Assert.Same(scene.Rifle, scene.Owner.characterAnimation.animator.runtimeAnimatorController);
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
			}
			// The SoundManager was made outside the scene, so it is destroyed separately, and a
			// frame is run so its removal takes effect before the next test.
			UnityEngine.Object.Destroy(soundManager.gameObject);
			EngineLoop.RunFrame();
		}

		[Fact]
		public void SeverePoisoning_PlaysNoSoundWhileTheSoundManagerIsNotReady()
		{
			// A SoundManager left over from an earlier test is destroyed first, with a frame to
			// complete the removal, so IsReady is false while the ability runs.
			if (SoundManager.Instance != null)
			{
				UnityEngine.Object.Destroy(SoundManager.Instance.gameObject);
				EngineLoop.RunFrame();
			}
			using (var scene = new TacticalScene(1, 0))
			{
				EventWrapper e;
				var ability = SeverePoisoning(scene, out e);
				scene.Play(e, ability, "OnSeverePoisoningHit", "OnSeverePoisoningComplete");
				scene.RunUntilIdle();

				Assert.False(SoundManager.IsReady);
				// Without a ready sound manager no AudioSource is added to the owner, yet the
				// damage popup and the completion still happen.
				Assert.Null(scene.Owner.GetComponentInChildren<AudioSource>());
				Assert.Contains("Damage 2", scene.Hud());
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
			}
		}
	}
}
