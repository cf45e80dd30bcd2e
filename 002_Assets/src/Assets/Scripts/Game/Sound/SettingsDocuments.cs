/*
 * Two sound data documents of plain float settings. One holds the battle audio listener's
 * rectangle, distances and start offset; the other holds per-kind and global volumes. Every setter
 * goes through Document.Set, so values can change only until the document is made read-only. After
 * that, a set throws InvalidOperationException naming the type and Id.
 */
using System;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// The battle audio listener's area and distances.
	/// </summary>
	public class GlobalSettings : SoundData.Document {
		/// <summary>
		/// Each field holds 0 unless set. Nothing here checks ranges, so a minimum above the
		/// maximum or a negative size is kept as given.
		/// </summary>
		Single battleAudioListenerRectWidth;
		Single battleAudioListenerRectHeight;
		Single battleAudioListenerMinDistance;
		Single battleAudioListenerMaxDistance;
		Single battleAudioListenerStartPositionDelta;

		public Single BattleAudioListenerRectWidth { get { return this.battleAudioListenerRectWidth; } set { this.Set(ref this.battleAudioListenerRectWidth, value); } }
		public Single BattleAudioListenerRectHeight { get { return this.battleAudioListenerRectHeight; } set { this.Set(ref this.battleAudioListenerRectHeight, value); } }
		public Single BattleAudioListenerMinDistance { get { return this.battleAudioListenerMinDistance; } set { this.Set(ref this.battleAudioListenerMinDistance, value); } }
		public Single BattleAudioListenerMaxDistance { get { return this.battleAudioListenerMaxDistance; } set { this.Set(ref this.battleAudioListenerMaxDistance, value); } }
		public Single BattleAudioListenerStartPositionDelta { get { return this.battleAudioListenerStartPositionDelta; } set { this.Set(ref this.battleAudioListenerStartPositionDelta, value); } }
	}

	/// <summary>
	/// The volume of each kind of sound.
	/// </summary>
	public class VolumeSettings : SoundData.Document {
		/// <summary>
		/// Stored as given, with no clamp to 0..1. GlobalVolume is just another field here; this
		/// class does not apply it to the others.
		/// </summary>
		Single uiVolume;
		Single hitsVolume;
		Single musicVolume;
		Single globalVolume;
		Single ambientVolume;
		Single animationsVolume;
		Single weaponShootVolume;

		public Single UiVolume { get { return this.uiVolume; } set { this.Set(ref this.uiVolume, value); } }
		public Single HitsVolume { get { return this.hitsVolume; } set { this.Set(ref this.hitsVolume, value); } }
		public Single MusicVolume { get { return this.musicVolume; } set { this.Set(ref this.musicVolume, value); } }
		public Single GlobalVolume { get { return this.globalVolume; } set { this.Set(ref this.globalVolume, value); } }
		public Single AmbientVolume { get { return this.ambientVolume; } set { this.Set(ref this.ambientVolume, value); } }
		public Single AnimationsVolume { get { return this.animationsVolume; } set { this.Set(ref this.animationsVolume, value); } }
		public Single WeaponShootVolume { get { return this.weaponShootVolume; } set { this.Set(ref this.weaponShootVolume, value); } }
	}
}
