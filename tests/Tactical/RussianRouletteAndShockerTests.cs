/*
 * Plays the Russian roulette and shocker abilities inside a TacticalScene. Each test queues the
 * ability event, sends the owner the animation events its clips would fire, and runs frames until
 * the event queue is idle. It then checks the HUD items, the bystander's flinch, the target's
 * death, the right-hand props and the restored controller. Further cases cover an unknown target,
 * events sent before activation, a hit of zero points and an empty target tile.
 */
using System;
using Assets.Scripts.Game.ActionScripts;
using Evrino.MadDogs.GameParameters;
using Evrino.UtilityHelpers;
using Game.Tactical.View;
using UnityEngine;
using Xunit;

namespace Tests.Tactical
{
	[Collection("Engine frames")]
	public class RussianRouletteAndShockerTests
	{
		/// <summary>
		/// Each helper registers the ability with the scene and fills in the weapon and effect
		/// fields it needs, creating fresh objects so no two tests share them.
		/// </summary>
		static RussianRouletteAbilityBehaviour RussianRoulette(TacticalScene scene)
		{
			var ability = scene.AddAbility<RussianRouletteAbilityBehaviour>("RussianRoulette");
			ability.weapon = new GameObject("Revolver").AddComponent<RangeWeapon>().gameObject;
			return ability;
		}

		static ShockerAbilityBehaviiour Shocker(TacticalScene scene)
		{
			var ability = scene.AddAbility<ShockerAbilityBehaviiour>("Shocker");
			ability.weapon = new GameObject("Shocker").AddComponent<Shocker>();
			ability.electroEffect = new GameObject("ElectroEffect");
			return ability;
		}

		/// <summary>
		/// The full event order of one Russian roulette use, ending with its completion event.
		/// </summary>
		static readonly String[] RussianRouletteEvents = { "OnEquipWeaponRR", "OnPrepareShotTarget", "OnShotSelfRR", "OnShotTargetRR", "OnRRComplete" };

		[Fact]
		public void RussianRoulette_FromTheEventQueue_ShowsTheHitFlinchesBystandersKillsTheTargetAndRestoresTheOwner()
		{
			using (var scene = new TacticalScene())
			{
				var ability = RussianRoulette(scene);
				scene.Play(TacticalScene.AbilityEvent("RussianRoulette", "2", new Point(3, 0), TacticalScene.Hit("2", 30, 5, true)), ability,
					"OnEquipWeaponRR", "OnPrepareShotTarget", "OnShotSelfRR", "OnShotTargetRR");
				Assert.True(scene.Bystander.IsFlinching);
				scene.Owner.SendMessage("OnRRComplete");
				scene.RunUntilIdle();

				Assert.Equal(new[] { "Damage 2", "Lighting 2", "AbilityInfo 2", "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				// The first HUD item is the damage popup, whose text carries the 30 HP and 5 AP
				// passed to Hit.
				Assert.Equal("-30 HP, -5 AP from 1 (SingleHit, Attack1)", scene.View.hudManager.Shown[0].Text);
				Assert.False(scene.Bystander.IsFlinching);
				Assert.True(scene.Target.IsDead);
				Assert.Same(scene.Rifle, scene.Owner.characterAnimation.animator.runtimeAnimatorController);
				Assert.True(scene.Owner.characterAnimation.IsBaseIdle);
				// Its death is queued behind the ability, so at the end of the ability the target was alive.
				Assert.Same(scene.Target, scene.Owner.MyTarget);
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
				// One child is left in the right hand, the same count as in the test where no
				// ability is activated.
				Assert.Equal(1, scene.Owner.holders.RightHand.childCount);
			}
		}

		[Fact]
		public void Shocker_FromTheEventQueue_FiresAtTheTargetShowsTheEffectsAndRestoresTheOwner()
		{
			using (var scene = new TacticalScene())
			{
				var ability = Shocker(scene);
				scene.Play(TacticalScene.AbilityEvent("Shocker", "2", new Point(3, 0), TacticalScene.Hit("2", 0, 0, true)), ability,
					"OnEquipShocker", "OnShockerFire");
				var prop = scene.Owner.holders.RightHand.GetComponentInChildren<Shocker>();
				Assert.True(prop.IsFiring);
				Assert.Equal(new Vector3(3f, 0f, 0f), prop.FireTarget);
				Assert.True(scene.Bystander.IsFlinching);
				foreach (var name in new[] { "OnShockerFireStop", "OnUnEquipShocker", "OnShockerComplete" })
					scene.Owner.SendMessage(name);
				scene.RunUntilIdle();

				Assert.False(prop.IsFiring);
				// Unity's overloaded == reports a destroyed object as null, so this checks that
				// the shocker prop was removed even though prop still holds the reference.
				Assert.True(prop == null);
				Assert.Equal(new[] { "Damage 2", "Lighting 2", "AbilityInfo 2", "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				Assert.False(scene.Bystander.IsFlinching);
				Assert.True(scene.Target.IsDead);
				Assert.Same(scene.Rifle, scene.Owner.characterAnimation.animator.runtimeAnimatorController);
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
			}
		}

		[Fact]
		public void UnknownTargetId_GivesAnEmptySequence()
		{
			using (var scene = new TacticalScene())
			{
				// Target id 99 matches no entity, so Use returns a sequence that is already
				// complete without any frame being run.
				var sequence = RussianRoulette(scene).Use(TacticalScene.AbilityEvent("RussianRoulette", "99", new Point(3, 0), TacticalScene.Hit("99", 30, 5, false)));

				Assert.True(sequence.IsComplete);
			}
		}

		[Fact]
		public void AnimationEvents_DoNothingWhileTheAbilityIsNotActivated()
		{
			using (var scene = new TacticalScene())
			{
				RussianRoulette(scene);
				Shocker(scene);
				foreach (var name in RussianRouletteEvents)
					scene.Owner.SendMessage(name);
				scene.Owner.SendMessage("OnEquipShocker");
				scene.Owner.SendMessage("OnShockerFire");
				// No event finds an activated ability, so after a frame the HUD is empty, the hand
				// holds only its one starting child and nobody flinches.
				EngineLoop.RunFrame();

				Assert.Empty(scene.Hud());
				Assert.Equal(1, scene.Owner.holders.RightHand.childCount);
				Assert.False(scene.Bystander.IsFlinching);
			}
		}

		[Fact]
		public void TargetWithZeroHitAndArmorPoints_GetsNoDamagePopup()
		{
			using (var scene = new TacticalScene())
			{
				var ability = RussianRoulette(scene);
				// With 0 HP and 0 AP, the Damage item is left out of the HUD list, and the target
				// survives although the ability ran to its end.
				scene.Play(TacticalScene.AbilityEvent("RussianRoulette", "2", new Point(3, 0), TacticalScene.Hit("2", 0, 0, false)), ability, RussianRouletteEvents);
				scene.RunUntilIdle();

				Assert.Equal(new[] { "Lighting 2", "AbilityInfo 2", "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				Assert.False(scene.Target.IsDead);
			}
		}

		[Fact]
		public void Shocker_WithNoEntityOnTheTargetTile_AimsAtTheTileAndStillAppliesTheEffects()
		{
			using (var scene = new TacticalScene())
			{
				var ability = Shocker(scene);
				// Id 99 names no entity, so the shocker aims at tile (0, 4) converted with
				// TileMath.OrthoToUnit. The hit for entity 2 still yields its applied and status
				// effects, but no damage, lighting or ability info.
				scene.Play(TacticalScene.AbilityEvent("Shocker", "99", new Point(0, 4), TacticalScene.Hit("2", 0, 0, false)), ability,
					"OnEquipShocker", "OnShockerFire");
				var prop = scene.Owner.holders.RightHand.GetComponentInChildren<Shocker>();

				Assert.Equal(TileMath.OrthoToUnit(new Vector3(0f, 4f)), prop.FireTarget);
				// Aimed at the tile straight ahead, below the hand: the torso turns down, not to the side.
				var aim = scene.Owner.characterAnimation.torso.localEulerAngles;
				Assert.True(aim.x > 0f && aim.x < 45f, "pitch " + aim.x);
				Assert.True(aim.y < 10f || aim.y > 350f, "yaw " + aim.y);
				foreach (var name in new[] { "OnShockerFireStop", "OnUnEquipShocker", "OnShockerComplete" })
					scene.Owner.SendMessage(name);
				scene.RunUntilIdle();

				Assert.Equal(new[] { "AppliedEffect 2", "StatusEffect 2" }, scene.Hud());
				Assert.Equal(new[] { "Character 1" }, scene.Completed);
			}
		}
	}
}
