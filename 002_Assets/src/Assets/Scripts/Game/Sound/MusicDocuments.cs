/*
 * Music flavours of the clip, prefab, source and event documents; they only fix generic
 * parameters.
 */
namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabMusic : AudioSourcePrefabDocument { }

	public class AudioClipMusic : AudioClipDocument { }

	public class AudioSourceMusic : AudioSourceDocument<AudioClipMusic, AudioSourcePrefabMusic> { }

	public class Music : SoundEventDocument<AudioSourceMusic> { }
}
