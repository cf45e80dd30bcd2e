/*
 * Ambient flavours of the sound data's clip, prefab, source and event documents. Ambient adds
 * three integer settings, each settable through Set only until the document is made read-only.
 */
using System;

namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabAmbient : AudioSourcePrefabDocument { }

	public class AudioClipAmbient : AudioClipDocument { }

	public class AudioSourceAmbient : AudioSourceDocument<AudioClipAmbient, AudioSourcePrefabAmbient> { }

	public class Ambient : SoundEventDocument<AudioSourceAmbient> {
		Int32 timeToPlayMin;
		Int32 timeToPlayMax;
		Int32 maxSoundsCount;

		public Int32 TimeToPlayMin { get { return this.timeToPlayMin; } set { this.Set(ref this.timeToPlayMin, value); } }
		public Int32 TimeToPlayMax { get { return this.timeToPlayMax; } set { this.Set(ref this.timeToPlayMax, value); } }
		public Int32 MaxSoundsCount { get { return this.maxSoundsCount; } set { this.Set(ref this.maxSoundsCount, value); } }
	}
}
