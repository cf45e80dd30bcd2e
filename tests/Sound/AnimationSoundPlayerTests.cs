using System;
using System.Reflection;
using Assets.Scripts.Game.Sound;
using Game.Tactical.View;
using UnityEngine;
using Xunit;

namespace Tests.Sound
{
	public class AnimationSoundPlayerTests
	{
		// An owner whose only part the player uses is its transform.
		public class Owner : DispatchProxy
		{
			public Transform Transform;

			protected override System.Object Invoke(MethodInfo method, System.Object[] args)
			{
				if (method.Name == "get_transform")
					return Transform;
				throw new NotSupportedException(method.Name);
			}
		}

		[Fact]
		public void PlayAnimation_PlaysAClipOfTheNamedAnimationAtTheOwner()
		{
			new GameObject("SoundManager").AddComponent<SoundManager>();
			Assert.True(SoundManager.IsReady);
			var owner = DispatchProxy.Create<IDynamicObject, Owner>();
			var ownerTransform = new GameObject("Owner").transform;
			((Owner)(System.Object)owner).Transform = ownerTransform;

			var played = new AnimationSoundPlayer().PlayAnimation(owner, SoundAnimations.AbilityAugieAnt.ToString());

			Assert.True(played.isPlaying);
			Assert.Contains(played.clip.name, new[] { "augie_ant_bite_1", "augie_ant_bite_2" });
			Assert.InRange(played.pitch, 0.95f, 1.05f);
			Assert.InRange(played.volume, 0.8f, 0.9f);
			Assert.Same(ownerTransform, played.transform.parent);
		}
	}
}
