/*
 * Hit-sound flavours of the clip, prefab, source and event documents, adding no members.
 */
namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabHits : AudioSourcePrefabDocument { }

	public class AudioClipHits : AudioClipDocument { }

	public class AudioSourceHits : AudioSourceDocument<AudioClipHits, AudioSourcePrefabHits> { }

	public class Hits : SoundEventDocument<AudioSourceHits> { }
}
