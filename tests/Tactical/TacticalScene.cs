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
	/// <summary>
	/// The host's scene (as the example builds it), taken down after each test.
	/// </summary>
	public sealed class TacticalScene : Example.TacticalViewScene, IDisposable
	{
		public readonly List<String> Completed = new List<String>();

		public TacticalScene(Int32 targetX = 3, Int32 targetY = 0) : base(targetX, targetY)
		{
			Owner.OnActionCompleteCallback += (character, isActiveAction) => Completed.Add(((Character)character).gameObject.name);
		}

		/// <summary>What an ability does to the target: damage, an applied effect, a status, and its death if told.</summary>
		public static EventTarget Hit(String id, Int32 hitPoints, Int32 armorPoints, Boolean dies)
		{
			var hit = new EventTarget { Id = id, HitPoints = hitPoints, ArmorPoints = armorPoints };
			hit.appliedEffects.Add(new AppliedEffect { TargetId = id, TemplateId = "Bleeding" });
			hit.statusEffects.Add(new StatusEffect { TargetId = id, TemplateId = "Stun", Turns = 2 });
			if (dies)
				hit.deathEvent = new EventWrapper { sourceId = "1", targetId = id, evt = new EntityHasDiedEvent() };
			return hit;
		}

		public static EventWrapper AbilityEvent(String templateId, String targetId, Point position, params EventTarget[] targets)
		{
			var e = new AbilityIsUsedEvent { AbilityTemplateId = templateId, TargetPosition = position };
			e.Targets.AddRange(targets);
			return new EventWrapper { sourceId = "1", targetId = targetId, evt = e };
		}

		public T AddAbility<T>(String templateId) where T : BaseAbilityBehaviour
		{
			var ability = Owner.gameObject.AddComponent<T>();
			ability.templateId = templateId;
			ability._controller = new RuntimeAnimatorController(templateId, 2);
			return ability;
		}

		public void Play(EventWrapper e, BaseAbilityBehaviour ability, params String[] animationEvents)
		{
			View.EventsQueue.AddEventToExecute(e);
			Animate(ability, animationEvents);
		}

		/// <summary>The animator's part: once the owner plays the ability's controller, its clips fire the events half a second apart.</summary>
		public void Animate(BaseAbilityBehaviour ability, params String[] animationEvents)
		{
			Assert.True(EngineLoop.RunFramesUntil(() => Owner.characterAnimation.animator.runtimeAnimatorController == ability._controller, 600));
			foreach (var name in animationEvents)
			{
				EngineLoop.RunFramesUntil(() => false, 30);
				Owner.gameObject.SendMessage(name);
			}
		}

		public void RunUntilIdle()
		{
			Assert.True(EngineLoop.RunFramesUntil(() => View.EventsQueue.IsIdle, 600));
		}

		/// <summary>The HUD's shown items, as "Kind Target".</summary>
		public List<String> Hud()
		{
			return View.hudManager.Shown.ConvertAll(x => x.Kind + " " + x.TargetId);
		}

		public void Dispose()
		{
			UnityEngine.Object.Destroy(View.gameObject);
			EngineLoop.RunFrame();
		}
	}
}
