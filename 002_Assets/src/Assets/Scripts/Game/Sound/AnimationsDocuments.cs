/*
 * Animation-sound flavours of the clip, prefab, source and event documents, adding no members;
 * AnimationSoundPlayer plays these.
 */
namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabAnimations : AudioSourcePrefabDocument { }

	public class AudioClipAnimations : AudioClipDocument { }

	public class AudioSourceAnimations : AudioSourceDocument<AudioClipAnimations, AudioSourcePrefabAnimations> { }

	public class Animations : SoundEventDocument<AudioSourceAnimations> { }
}
