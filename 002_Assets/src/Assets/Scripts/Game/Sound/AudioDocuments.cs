using System;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// An audio clip of the sound data: the name of the clip asset.
	/// </summary>
	public abstract class AudioClipDocument : SoundData.Document {
		String name;

		public String Name { get { return this.name; } set { this.Set(ref this.name, value); } }
	}

	/// <summary>
	/// An audio source prefab of the sound data: the name of the prefab asset that carries the AudioSource.
	/// </summary>
	public abstract class AudioSourcePrefabDocument : SoundData.Document {
		String name;

		public String Name { get { return this.name; } set { this.Set(ref this.name, value); } }
	}

	/// <summary>
	/// An audio source of the sound data: how its clips are played (pitch and volume with their random bounds, delay, fades, loop), its clips and its prefab.
	/// </summary>
	public abstract class AudioSourceDocument<TClip, TPrefab> : SoundData.Document
		where TClip : AudioClipDocument
		where TPrefab : AudioSourcePrefabDocument {
		Single pitch;
		Single? delay;
		Single volume;
		Single? fadeIn;
		Single? fadeOut;
		Boolean isLooped;
		ReadOnlyList<SoundData.Reference<TClip>> audioClipsReference;
		ReadOnlyList<TClip> audioClips;
		String mixerGroup;
		String displayName;
		Single pitchRandMin;
		Single pitchRandMax;
		Single volumeRandMin;
		Single volumeRandMax;
		SoundData.Reference<TPrefab> audioSourcePrefabReference;
		TPrefab audioSourcePrefab;

		public Single Pitch { get { return this.pitch; } set { this.Set(ref this.pitch, value); } }
		public Single? Delay { get { return this.delay; } set { this.Set(ref this.delay, value); } }
		public Single Volume { get { return this.volume; } set { this.Set(ref this.volume, value); } }
		public Single? FadeIn { get { return this.fadeIn; } set { this.Set(ref this.fadeIn, value); } }
		public Single? FadeOut { get { return this.fadeOut; } set { this.Set(ref this.fadeOut, value); } }
		public Boolean IsLooped { get { return this.isLooped; } set { this.Set(ref this.isLooped, value); } }
		public ReadOnlyList<SoundData.Reference<TClip>> AudioClips_Reference { get { return this.audioClipsReference; } set { this.Set(ref this.audioClipsReference, value); } }
		public ReadOnlyList<TClip> AudioClips { get { return this.audioClips; } set { this.Set(ref this.audioClips, value); } }
		public String MixerGroup { get { return this.mixerGroup; } set { this.Set(ref this.mixerGroup, value); } }
		public String DisplayName { get { return this.displayName; } set { this.Set(ref this.displayName, value); } }
		public Single PitchRandMin { get { return this.pitchRandMin; } set { this.Set(ref this.pitchRandMin, value); } }
		public Single PitchRandMax { get { return this.pitchRandMax; } set { this.Set(ref this.pitchRandMax, value); } }
		public Single VolumeRandMin { get { return this.volumeRandMin; } set { this.Set(ref this.volumeRandMin, value); } }
		public Single VolumeRandMax { get { return this.volumeRandMax; } set { this.Set(ref this.volumeRandMax, value); } }
		public SoundData.Reference<TPrefab> AudioSourcePrefab_Reference { get { return this.audioSourcePrefabReference; } set { this.Set(ref this.audioSourcePrefabReference, value); } }
		public TPrefab AudioSourcePrefab { get { return this.audioSourcePrefab; } set { this.Set(ref this.audioSourcePrefab, value); } }

		internal override void _DoInitialize(Func<String, Object, SoundData.Document> resolve) {
			base._DoInitialize(resolve);
			this.AudioClips = ResolveList(this.AudioClips_Reference, resolve);
			if (this.AudioSourcePrefab_Reference != null)
				this.AudioSourcePrefab = this.AudioSourcePrefab_Reference.GetValue(resolve);
		}
	}

	/// <summary>
	/// A sound event of the sound data (a shot, a UI sound, an ambient, an animation, a hit, a music): the audio sources it plays from.
	/// </summary>
	public abstract class SoundEventDocument<TSource> : SoundData.Document where TSource : SoundData.Document {
		String comment;
		ReadOnlyList<TSource> audioSources;

		public String Comment { get { return this.comment; } set { this.Set(ref this.comment, value); } }
		public ReadOnlyList<TSource> AudioSources { get { return this.audioSources; } set { this.Set(ref this.audioSources, value); } }
	}
}
