using System;
using System.Linq;
using Assets.Scripts.Game.ActionScripts;
using Assets.Scripts.Game.Sound;
using Evrino.MadDogs.Game.Events;
using Evrino.MadDogs.GameParameters;
using Game.Tactical.View;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The tactical view: the host builds the scene in code (Unity would load it), queues an ability event on the
	/// view's events queue, runs the frames and fires the ability's animation events by name, as the animator's clips
	/// would; the game's own code plays the ability and the example prints what came of it.
	/// </summary>
	public static class TacticalPart
	{
		public static void Run()
		{
			Console.WriteLine("== Tactical view");
			PlayRussianRoulette();
			PlayShocker();
			PlaySavageRush();
			PlaySeverePoisoning();
		}

		static void PlayRussianRoulette()
		{
			Console.WriteLine("-- Russian Roulette");
			var scene = new Scene(3, 0);
			var ability = scene.AddAbility<RussianRouletteAbilityBehaviour>("RussianRoulette");
			ability.weapon = TacticalViewScene.Prop<RangeWeapon>("Revolver").gameObject;
			scene.Use(ability, true);
			scene.Play(ability, "OnEquipWeaponRR", "OnPrepareShotTarget", "OnShotSelfRR", "OnShotTargetRR", "OnRRComplete");
			scene.Print();
		}

		static void PlayShocker()
		{
			Console.WriteLine("-- Shocker");
			var scene = new Scene(3, 0);
			var ability = scene.AddAbility<ShockerAbilityBehaviiour>("Shocker");
			ability.weapon = TacticalViewScene.Prop<Shocker>("Shocker");
			ability.electroEffect = new GameObject("ElectroEffect");
			scene.Use(ability, true);
			scene.Play(ability, "OnEquipShocker", "OnShockerFire", "OnShockerFireStop", "OnUnEquipShocker", "OnShockerComplete");
			scene.Print();
		}

		static void PlaySavageRush()
		{
			Console.WriteLine("-- Savage Rush");
			var scene = new Scene(3, 3);
			var ability = scene.AddAbility<SavageRushAbilityBehaviour>("SavageRush");
			ability.weapon_prefab = new GameObject("Claw");
			ability._targetController = new RuntimeAnimatorController("TakeSavageRush");
			scene.Use(ability, false);
			// The owner's move toward the target is pending behind the ability event: the rush plays it.
			var move = new EventWrapper { sourceId = "1", evt = new EntityHasMovedEvent { Path = { new Point(1, 1), new Point(2, 2) } } };
			scene.View.EventsQueue.AddEventToExecute(move);
			scene.Owner.characterAnimation.movement.OnStep += tile => Console.WriteLine("owner steps on {0} at {1}", tile, Time.time.ToString("F2"));

			var attackTime = 0f;
			scene.Play(ability, (name) =>
			{
				if (name != "OnSlaveRushAttack")
					return;
				attackTime = Time.time;
				Console.WriteLine("target's controller after the attack: {0}", scene.Target.characterAnimation.animator.runtimeAnimatorController);
			}, "OnSlaveRushEquip", "OnSlaveRushAttack", "OnSlaveRushUnEquip", "OnSlaveRushComplete");
			Console.WriteLine("owner ends on tile {0}, at {1}; the move event withdrawn: {2}", scene.Owner.orthoPosition, scene.Owner.transform.localPosition, move.isWithdrawn);
			Console.WriteLine("target's controller {0:F1} s after the attack: {1}", Time.time - attackTime, scene.Target.characterAnimation.animator.runtimeAnimatorController);
			EngineLoop.RunFramesUntil(() => Time.time >= attackTime + 5.2f);
			EngineLoop.RunFrame();
			Console.WriteLine("target's controller {0:F1} s after the attack: {1}", Time.time - attackTime, scene.Target.characterAnimation.animator.runtimeAnimatorController);
			scene.Print();
		}

		static void PlaySeverePoisoning()
		{
			Console.WriteLine("-- Severe Poisoning");
			var soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
			Console.WriteLine("SoundManager.IsReady: {0}", SoundManager.IsReady);
			var scene = new Scene(1, 0);
			var ability = scene.AddAbility<SeverePoisoningAbilityBehaviour>("SeverePoisoning");
			scene.Use(ability, false);
			scene.Play(ability, (name) =>
			{
				if (name == "OnSeverePoisoningHit")
					Console.WriteLine("target's HUD visible after the hit: {0}; sound played at the owner: {1}", scene.Target.HUD.Visible,
						String.Join(", ", scene.Owner.GetComponentsInChildren<AudioSource>().Select(s => s.clip.name)));
			}, "OnSeverePoisoningHit", "OnSeverePoisoningComplete");
			Console.WriteLine("target's HUD visible at the end: {0}", scene.Target.HUD.Visible);
			scene.Print();
			UnityEngine.Object.Destroy(soundManager.gameObject);
			EngineLoop.RunFrame();
		}

		/// <summary>The host's scene, with what the example prints of it.</summary>
		sealed class Scene : TacticalViewScene
		{
			Boolean completed, bystanderFlinched;

			public Scene(Int32 targetX, Int32 targetY) : base(targetX, targetY)
			{
				Owner.OnActionCompleteCallback += (character, isActiveAction) =>
				{
					completed = true;
					Console.WriteLine("owner OnActionComplete (active action: {0})", isActiveAction);
				};
			}

			/// <summary>Queues the ability event: the target takes damage, an effect, a status, and dies if told.</summary>
			public void Use(BaseAbilityBehaviour ability, Boolean targetDies)
			{
				var position = Target.orthoPosition;
				View.EventsQueue.AddEventToExecute(AbilityEvent(ability.templateId, "2", new Point((Int32)position.x, (Int32)position.y), Hit("2", 30, 5, targetDies)));
			}

			public void Play(BaseAbilityBehaviour ability, params String[] animationEvents)
			{
				Play(ability, name => { }, animationEvents);
			}

			/// <summary>
			/// The animator's part: once the owner plays the ability's controller, its clips fire the animation
			/// events, half a second apart; then the frames run until the queue is done.
			/// </summary>
			public void Play(BaseAbilityBehaviour ability, Action<String> afterEvent, params String[] animationEvents)
			{
				EngineLoop.RunFramesUntil(() => Owner.characterAnimation.animator.runtimeAnimatorController == ability._controller);
				foreach (var name in animationEvents)
				{
					EngineLoop.RunFramesUntil(() => false, 30);
					Console.WriteLine("animation event {0}", name);
					Owner.gameObject.SendMessage(name);
					afterEvent(name);
					bystanderFlinched |= Bystander.IsFlinching;
				}
				EngineLoop.RunFramesUntil(() => View.EventsQueue.IsIdle);
			}

			public void Print()
			{
				foreach (var item in View.hudManager.Shown)
					Console.WriteLine("HUD {0}", item);
				if (bystanderFlinched)
					Console.WriteLine("bystander flinched: {0}, stopped: {1}", bystanderFlinched, !Bystander.IsFlinching);
				Console.WriteLine("target dead: {0}", Target.IsDead);
				Console.WriteLine("owner's controller: {0}, its target: {1}, action completed: {2}",
					Owner.characterAnimation.animator.runtimeAnimatorController, Owner.MyTarget == null ? "none" : ((Character)Owner.MyTarget).gameObject.name, completed);
				UnityEngine.Object.Destroy(View.gameObject);
				EngineLoop.RunFrame();
			}
		}
	}
}
