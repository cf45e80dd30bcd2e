/*
 * Define the speech documents of the sound data: empty subclasses give speech its own prefab, clip
 * and audio source types, Speech holds a line's text with the audio sources of four voices, and
 * UiSpeech groups UiSpeechObject lines. Each property setter goes through the Document's Set. A
 * UiSpeechObject names its Speech by reference, and its _DoInitialize swaps that reference for the
 * Speech document itself.
 */
using System;

namespace Assets.Scripts.Game.Sound {
	public class AudioSourcePrefabSpeech : AudioSourcePrefabDocument { }

	public class AudioClipSpeech : AudioClipDocument { }

	/// <summary>
	/// Binds the generic audio source to the speech clip and prefab types, so a speech source
	/// cannot take the clip or prefab type of another sound kind.
	/// </summary>
	public class AudioSourceSpeech : AudioSourceDocument<AudioClipSpeech, AudioSourcePrefabSpeech> { }

	/// <summary>
	/// A line of speech and the audio sources of each voice that says it.
	/// </summary>
	public class Speech : SoundData.Document {
		String comment;
		String speechText;
		ReadOnlyList<AudioSourceSpeech> male1AudioSources;
		ReadOnlyList<AudioSourceSpeech> male2AudioSources;
		ReadOnlyList<AudioSourceSpeech> female1AudioSources;
		ReadOnlyList<AudioSourceSpeech> female2AudioSources;

		public String Comment { get { return this.comment; } set { this.Set(ref this.comment, value); } }
		public String SpeechText { get { return this.speechText; } set { this.Set(ref this.speechText, value); } }
		public ReadOnlyList<AudioSourceSpeech> Male1AudioSources { get { return this.male1AudioSources; } set { this.Set(ref this.male1AudioSources, value); } }
		public ReadOnlyList<AudioSourceSpeech> Male2AudioSources { get { return this.male2AudioSources; } set { this.Set(ref this.male2AudioSources, value); } }
		public ReadOnlyList<AudioSourceSpeech> Female1AudioSources { get { return this.female1AudioSources; } set { this.Set(ref this.female1AudioSources, value); } }
		public ReadOnlyList<AudioSourceSpeech> Female2AudioSources { get { return this.female2AudioSources; } set { this.Set(ref this.female2AudioSources, value); } }
	}

	/// <summary>
	/// The voice that says a UI speech line.
	/// </summary>
	public enum UiSpeechObjectOwner : short {
		/// <summary>
		/// The values run Male1, Female1, Male2, Female2, unlike the order Male1, Male2, Female1,
		/// Female2 of the lists on Speech, so code that maps an owner to one of those lists must go
		/// by name, not by number.
		/// </summary>
		Male1 = 0,
		Female1 = 1,
		Male2 = 2,
		Female2 = 3
	}

	/// <summary>
	/// One line of a UI speech: who says which speech, and the chance that it is said.
	/// </summary>
	public class UiSpeechObject : SoundData.Document {
		UiSpeechObjectOwner owner;
		/// <summary>
		/// The reference as read from the data; the speech field below is only filled from it in
		/// _DoInitialize.
		/// </summary>
		SoundData.Reference<Speech> speechReference;
		Speech speech;
		String displayName;
		Single chanceToCast;

		public UiSpeechObjectOwner Owner { get { return this.owner; } set { this.Set(ref this.owner, value); } }
		public SoundData.Reference<Speech> Speech_Reference { get { return this.speechReference; } set { this.Set(ref this.speechReference, value); } }
		public Speech Speech { get { return this.speech; } set { this.Set(ref this.speech, value); } }
		public String DisplayName { get { return this.displayName; } set { this.Set(ref this.displayName, value); } }
		public Single ChanceToCast { get { return this.chanceToCast; } set { this.Set(ref this.chanceToCast, value); } }

		internal override void _DoInitialize(Func<String, Object, SoundData.Document> resolve) {
			// Base initialization runs first; a missing reference leaves Speech as it was,
			// otherwise the reference's GetValue is handed resolve to find the Speech document.
			base._DoInitialize(resolve);
			if (this.Speech_Reference != null)
				this.Speech = this.Speech_Reference.GetValue(resolve);
		}
	}

	/// <summary>
	/// A UI speech: a button's text and the lines that may be said.
	/// </summary>
	public class UiSpeech : SoundData.Document {
		String buttonText;
		String displayName;
		ReadOnlyList<UiSpeechObject> speechList;

		public String ButtonText { get { return this.buttonText; } set { this.Set(ref this.buttonText, value); } }
		public String DisplayName { get { return this.displayName; } set { this.Set(ref this.displayName, value); } }
		public ReadOnlyList<UiSpeechObject> SpeechList { get { return this.speechList; } set { this.Set(ref this.speechList, value); } }
	}
}
