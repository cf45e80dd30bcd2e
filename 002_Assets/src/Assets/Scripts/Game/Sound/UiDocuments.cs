/*
 * Define the UI sound documents: empty subclasses give UI sounds their own prefab, clip, audio
 * source and sound event types, UiAction links a UI action to a Ui event, and UiScreenSound links
 * a screen to an Ambient event. Both linking documents read a reference from the data and resolve
 * it to the document in _DoInitialize.
 */
using System;

namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabUi : AudioSourcePrefabDocument { }

	public class AudioClipUi : AudioClipDocument { }

	public class AudioSourceUi : AudioSourceDocument<AudioClipUi, AudioSourcePrefabUi> { }

	public class Ui : SoundEventDocument<AudioSourceUi> { }

	/// <summary>
	/// A UI action and the UI sound it plays.
	/// </summary>
	public class UiAction : SoundData.Document {
		String comment;
		SoundData.Reference<Ui> soundSourceReference;
		Ui soundSource;

		public String Comment { get { return this.comment; } set { this.Set(ref this.comment, value); } }
		public SoundData.Reference<Ui> SoundSource_Reference { get { return this.soundSourceReference; } set { this.Set(ref this.soundSourceReference, value); } }
		public Ui SoundSource { get { return this.soundSource; } set { this.Set(ref this.soundSource, value); } }

		internal override void _DoInitialize(Func<String, Object, SoundData.Document> resolve) {
			// Base first; with no reference SoundSource is left as it is, otherwise GetValue uses
			// resolve to find the Ui document.
			base._DoInitialize(resolve);
			if (this.SoundSource_Reference != null)
				this.SoundSource = this.SoundSource_Reference.GetValue(resolve);
		}
	}

	/// <summary>
	/// A UI screen and the ambient sound event it plays.
	/// </summary>
	public class UiScreenSound : SoundData.Document {
		String comment;
		SoundData.Reference<Ambient> anbientSoundEventReference;
		Ambient anbientSoundEvent;

		public String Comment { get { return this.comment; } set { this.Set(ref this.comment, value); } }
		public SoundData.Reference<Ambient> AnbientSoundEvent_Reference { get { return this.anbientSoundEventReference; } set { this.Set(ref this.anbientSoundEventReference, value); } }
		public Ambient AnbientSoundEvent { get { return this.anbientSoundEvent; } set { this.Set(ref this.anbientSoundEvent, value); } }

		internal override void _DoInitialize(Func<String, Object, SoundData.Document> resolve) {
			// As in UiAction: the Ambient document is filled in only when a reference was read.
			base._DoInitialize(resolve);
			if (this.AnbientSoundEvent_Reference != null)
				this.AnbientSoundEvent = this.AnbientSoundEvent_Reference.GetValue(resolve);
		}
	}
}
