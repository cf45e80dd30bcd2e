using System;
using Game.Tactical.View;
using UnityEngine;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// Plays the sounds of character animations from the loaded sound data (SoundManager).
	/// </summary>
	public class AnimationSoundPlayer {
		readonly System.Random random = new System.Random();

		/// <summary>
		/// Plays the Animations document of that id at the owner: one of its audio sources, chosen at random, plays one of its
		/// clips, chosen at random, with the source's pitch and volume each moved by a random amount within its Rand bounds.
		/// Gives the AudioSource that plays, or null when the sound data has no such animation sound.
		/// </summary>
		public AudioSource PlayAnimation(IDynamicObject owner, String animationName) {
			var animation = SoundManager.Instance.Data.FindAnimations(animationName);
			if (animation == null || animation.AudioSources == null || animation.AudioSources.Count == 0) {
				Debug.LogWarning(String.Format("No animation sound '{0}'.", animationName));
				return null;
			}
			var source = animation.AudioSources[this.random.Next(animation.AudioSources.Count)];
			var clip = source.AudioClips[this.random.Next(source.AudioClips.Count)];

			var sourceObject = new GameObject(source.AudioSourcePrefab.Name);
			sourceObject.transform.SetParent(owner.transform, false);
			var audioSource = sourceObject.AddComponent<AudioSource>();
			audioSource.clip = Resources.Load<AudioClip>(clip.Name);
			audioSource.pitch = source.Pitch + this.Range(source.PitchRandMin, source.PitchRandMax);
			audioSource.volume = source.Volume + this.Range(source.VolumeRandMin, source.VolumeRandMax);
			audioSource.loop = source.IsLooped;
			audioSource.Play();
			return audioSource;
		}

		Single Range(Single min, Single max) {
			return min + (Single)this.random.NextDouble() * (max - min);
		}
	}
}
