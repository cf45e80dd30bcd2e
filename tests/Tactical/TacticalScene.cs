using System;
using System.Collections.Generic;
using Evrino.MadDogs.Game.Events;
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
