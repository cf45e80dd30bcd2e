/*
 * Creates a SoundManager and a Character, plays the AbilityAugieAnt animation sound at the
 * character, and checks the clip chosen, the pitch and volume ranges, and that the source is
 * parented to the character. The finally block destroys both objects and runs a frame so the
 * removal takes effect before the next test.
 */
using Assets.Scripts.Game.Sound;
using Game.Tactical.View;
using UnityEngine;
using Xunit;

namespace Tests.Sound
{
	[Collection("Engine frames")]
	public class AnimationSoundPlayerTests
	{
		[Fact]
		public void PlayAnimation_PlaysAClipOfTheNamedAnimationAtTheOwner()
		{
			var soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
			var owner = new GameObject("Owner").AddComponent<Character>();
			try
			{
				Assert.True(SoundManager.IsReady);

				var played = new AnimationSoundPlayer().PlayAnimation(owner, SoundAnimations.AbilityAugieAnt.ToString());

				Assert.True(played.isPlaying);
				Assert.Contains(played.clip.name, new[] { "augie_ant_bite_1", "augie_ant_bite_2" });
				Assert.InRange(played.pitch, 0.95f, 1.05f);
				Assert.InRange(played.volume, 0.8f, 0.9f);
				Assert.Same(owner.transform, played.transform.parent);
			}
			finally
			{
				UnityEngine.Object.Destroy(soundManager.gameObject);
				UnityEngine.Object.Destroy(owner.gameObject);
				EngineLoop.RunFrame();
			}
		}
	}
}
