/*
 * Reads speech and UI sound configuration entities from a token stream kept in the reader's shared
 * Node cursor. Each entity reader requires the cursor on BeginObject, loops over member names
 * until EndOfObject, and assigns each recognized member to a freshly constructed entity. Nested
 * entities come from sibling readers: ReadSpeech calls ReadAudioSourceSpeech, and ReadUiSpeech
 * calls ReadUiSpeechObject. Links to other entities are stored as Reference<T> values in the
 * *_Reference properties through ReadReference, without being looked up here. Every case must
 * leave the cursor on the next member name or on EndOfObject, or the loop misreads the rest of the
 * object.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		private abstract partial class Reader {
			/// <summary>
			/// Members may come in any order. A member that appears twice is overwritten by its
			/// later value. A "required" member fails only when it is present with a null value; an
			/// absent member is never reported and keeps the constructor's default.
			/// </summary>
			private AudioSourceSpeech ReadAudioSourceSpeech() {
				var entity = new AudioSourceSpeech();
				this.ReadObjectBegin(true);
				// ReadObjectBegin(true) has already stepped past BeginObject, so each pass starts
				// on a member name. An empty object ends the loop at once and returns an entity
				// with default values.
				while (this.Node.Token != ReaderToken.EndOfObject) {
					// After ReadMember(true) the cursor is on the member's value, which is why
					// each case then tests Node.Token directly.
					var member = this.ReadMember(true);
					switch (member) {
						case "Id":
							// This is the pattern for a required scalar. A null token throws
							// InvalidOperationException, and any non-Value token (an array or
							// object) throws UnexpectedToken. Otherwise the value is converted and
							// NextToken moves past it.
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Id = this.Node.AsString;
							this.NextToken();
							break;
						case "Pitch":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Pitch = this.Node.AsSingle;
							this.NextToken();
							break;
						case "Delay":
							// This is the pattern for an optional scalar. A null token is still
							// consumed with NextToken so the cursor stays aligned, and the
							// property keeps whatever the constructor set.
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Delay = this.Node.AsSingle;
							this.NextToken();
							break;
						case "Volume":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Volume = this.Node.AsSingle;
							this.NextToken();
							break;
						case "FadeIn":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.FadeIn = this.Node.AsSingle;
							this.NextToken();
							break;
						case "FadeOut":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.FadeOut = this.Node.AsSingle;
							this.NextToken();
							break;
						case "IsLooped":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.IsLooped = this.Node.AsBoolean;
							this.NextToken();
							break;
						case "AudioClips":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceSpeech'.");
							// The clip references are collected into a plain list and only wrapped
							// as read-only once every element has been read.
							var referenceList_AudioClips = new List<Reference<global::Assets.Scripts.Game.Sound.AudioClipSpeech>>();
							this.ReadArrayBegin(true);
							// An empty array goes straight from ReadArrayBegin to EndOfArray and
							// yields an empty list, which is allowed even though the member itself
							// is required.
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of reference to 'Reference<AudioClipSpeech>' in 'AudioClips' attribute in entity 'AudioSourceSpeech'.");
								// No NextToken follows, so ReadReference(true) must consume the
								// element's whole token or tokens and leave the cursor on the next
								// element or on EndOfArray.
								var referenceItem_AudioClips = this.ReadReference<global::Assets.Scripts.Game.Sound.AudioClipSpeech>(true);
								referenceList_AudioClips.Add(referenceItem_AudioClips);
							}
							entity.AudioClips_Reference = new ReadOnlyList<Reference<global::Assets.Scripts.Game.Sound.AudioClipSpeech>>(referenceList_AudioClips);
							// ReadArrayEnd steps past EndOfArray so the outer loop sees the next
							// member name. It is called after the assignment, but a throw here
							// still discards the entity because the exception propagates out of
							// this method.
							this.ReadArrayEnd(true);
							break;
						case "MixerGroup":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.MixerGroup = this.Node.AsString;
							this.NextToken();
							break;
						case "DisplayName":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.DisplayName = this.Node.AsString;
							this.NextToken();
							break;
						case "PitchRandMin":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.PitchRandMin = this.Node.AsSingle;
							this.NextToken();
							break;
						case "PitchRandMax":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.PitchRandMax = this.Node.AsSingle;
							this.NextToken();
							break;
						case "VolumeRandMin":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.VolumeRandMin = this.Node.AsSingle;
							this.NextToken();
							break;
						case "VolumeRandMax":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.VolumeRandMax = this.Node.AsSingle;
							this.NextToken();
							break;
						case "AudioSourcePrefab":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceSpeech'.");
							// There is no Value check before this call: ReadReference validates
							// the token shape itself and advances the cursor, unlike the scalar
							// cases.
							entity.AudioSourcePrefab_Reference = this.ReadReference<global::Assets.Scripts.Game.Sound.AudioSourcePrefabSpeech>(true);
							break;
						default:
							// Unknown member names are skipped by consuming their value, whatever
							// its shape, so extra data in the input does not break parsing of the
							// known members.
							this.ReadAny(true);
							break;
					}
				}
				// This consumes EndOfObject, so the caller resumes on the token that follows this
				// object, such as the next array element or the next member of a parent object.
				this.ReadObjectEnd(true);
				return entity;
			}

			/// <summary>
			/// The four voice lists are read identically: each is optional as a whole, but a null
			/// element inside one throws.
			/// </summary>
			private Speech ReadSpeech() {
				var entity = new Speech();
				this.ReadObjectBegin(true);
				while (this.Node.Token != ReaderToken.EndOfObject) {
					var member = this.ReadMember(true);
					switch (member) {
						case "Id":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'Speech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Id = this.Node.AsString;
							this.NextToken();
							break;
						case "Comment":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Comment = this.Node.AsString;
							this.NextToken();
							break;
						case "SpeechText":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.SpeechText = this.Node.AsString;
							this.NextToken();
							break;
						// For this optional list, a null value leaves Male1AudioSources at its
						// default instead of setting an empty list, so a caller can tell "null"
						// apart from "[]".
						case "Male1AudioSources":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							var list_Male1AudioSources = new List<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>();
							this.ReadArrayBegin(true);
							// Each element is a full AudioSourceSpeech object.
							// ReadAudioSourceSpeech consumes through its EndOfObject, so no extra
							// NextToken is needed between elements.
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceSpeech' in 'Male1AudioSources' attribute in entity 'Speech'.");
								var item_Male1AudioSources = this.ReadAudioSourceSpeech();
								list_Male1AudioSources.Add(item_Male1AudioSources);
							}
							// Later duplicates of this member replace the whole list rather than
							// appending to it.
							entity.Male1AudioSources = new ReadOnlyList<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>(list_Male1AudioSources);
							this.ReadArrayEnd(true);
							break;
						case "Male2AudioSources":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							var list_Male2AudioSources = new List<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>();
							this.ReadArrayBegin(true);
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceSpeech' in 'Male2AudioSources' attribute in entity 'Speech'.");
								var item_Male2AudioSources = this.ReadAudioSourceSpeech();
								list_Male2AudioSources.Add(item_Male2AudioSources);
							}
							entity.Male2AudioSources = new ReadOnlyList<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>(list_Male2AudioSources);
							this.ReadArrayEnd(true);
							break;
						case "Female1AudioSources":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							var list_Female1AudioSources = new List<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>();
							this.ReadArrayBegin(true);
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceSpeech' in 'Female1AudioSources' attribute in entity 'Speech'.");
								var item_Female1AudioSources = this.ReadAudioSourceSpeech();
								list_Female1AudioSources.Add(item_Female1AudioSources);
							}
							entity.Female1AudioSources = new ReadOnlyList<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>(list_Female1AudioSources);
							this.ReadArrayEnd(true);
							break;
						case "Female2AudioSources":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							var list_Female2AudioSources = new List<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>();
							this.ReadArrayBegin(true);
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceSpeech' in 'Female2AudioSources' attribute in entity 'Speech'.");
								var item_Female2AudioSources = this.ReadAudioSourceSpeech();
								list_Female2AudioSources.Add(item_Female2AudioSources);
							}
							entity.Female2AudioSources = new ReadOnlyList<global::Assets.Scripts.Game.Sound.AudioSourceSpeech>(list_Female2AudioSources);
							this.ReadArrayEnd(true);
							break;
						default:
							this.ReadAny(true);
							break;
					}
				}
				this.ReadObjectEnd(true);
				return entity;
			}

			/// <summary>
			/// Only Id and SpeechList fail on a null value. ButtonText and DisplayName may be null
			/// or absent.
			/// </summary>
			private UiSpeech ReadUiSpeech() {
				var entity = new UiSpeech();
				this.ReadObjectBegin(true);
				while (this.Node.Token != ReaderToken.EndOfObject) {
					var member = this.ReadMember(true);
					switch (member) {
						case "Id":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'UiSpeech'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Id = this.Node.AsString;
							this.NextToken();
							break;
						case "ButtonText":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.ButtonText = this.Node.AsString;
							this.NextToken();
							break;
						case "DisplayName":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.DisplayName = this.Node.AsString;
							this.NextToken();
							break;
						case "SpeechList":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'DocumentList' for required attribute 'SpeechList' in entity 'UiSpeech'.");
							// Unlike the voice lists in ReadSpeech, this list is required, so a
							// null value throws instead of leaving the property unset.
							var list_SpeechList = new List<global::Assets.Scripts.Game.Sound.UiSpeechObject>();
							this.ReadArrayBegin(true);
							while (this.Node.Token != ReaderToken.EndOfArray) {
								if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of instance of 'UiSpeechObject' in 'SpeechList' attribute in entity 'UiSpeech'.");
								// Each element is read as a nested object by ReadUiSpeechObject,
								// which leaves the cursor after the element's EndOfObject.
								var item_SpeechList = this.ReadUiSpeechObject();
								list_SpeechList.Add(item_SpeechList);
							}
							entity.SpeechList = new ReadOnlyList<global::Assets.Scripts.Game.Sound.UiSpeechObject>(list_SpeechList);
							this.ReadArrayEnd(true);
							break;
						default:
							this.ReadAny(true);
							break;
					}
				}
				this.ReadObjectEnd(true);
				return entity;
			}

			/// <summary>
			/// This reader links a UI speech entry to a Speech entity by reference and carries its
			/// owner, display name and cast chance.
			/// </summary>
			private UiSpeechObject ReadUiSpeechObject() {
				var entity = new UiSpeechObject();
				this.ReadObjectBegin(true);
				while (this.Node.Token != ReaderToken.EndOfObject) {
					var member = this.ReadMember(true);
					switch (member) {
						case "Id":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'UiSpeechObject'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Id = this.Node.AsString;
							this.NextToken();
							break;
						case "Owner":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'PickList' for required attribute 'Owner' in entity 'UiSpeechObject'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							// The number is read as a 16-bit integer and cast to the enum. C# does
							// not check the value against the defined members, so an input of 7
							// becomes (UiSpeechObjectOwner)7 without an error. A value outside the
							// Int16 range depends on how AsInt16 converts it.
							entity.Owner = (UiSpeechObjectOwner)this.Node.AsInt16;
							this.NextToken();
							break;
						case "Speech":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'Speech' in entity 'UiSpeechObject'.");
							// ReadReference advances past the reference itself, which is why this
							// case has no NextToken of its own.
							entity.Speech_Reference = this.ReadReference<global::Assets.Scripts.Game.Sound.Speech>(true);
							break;
						case "DisplayName":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.DisplayName = this.Node.AsString;
							this.NextToken();
							break;
						case "ChanceToCast":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'ChanceToCast' in entity 'UiSpeechObject'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							// The value is stored as read. This reader applies no range check, so
							// 1.5 or -0.2 is accepted unchanged.
							entity.ChanceToCast = this.Node.AsSingle;
							this.NextToken();
							break;
						default:
							this.ReadAny(true);
							break;
					}
				}
				this.ReadObjectEnd(true);
				return entity;
			}

			/// <summary>
			/// This entity holds an Id, an optional comment and an optional reference to an Ambient
			/// entity.
			/// </summary>
			private UiScreenSound ReadUiScreenSound() {
				var entity = new UiScreenSound();
				this.ReadObjectBegin(true);
				while (this.Node.Token != ReaderToken.EndOfObject) {
					var member = this.ReadMember(true);
					switch (member) {
						case "Id":
							if (this.Node.Token == ReaderToken.Null) throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'UiScreenSound'.");
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Id = this.Node.AsString;
							this.NextToken();
							break;
						case "Comment":
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							if (this.Node.Token != ReaderToken.Value) throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							entity.Comment = this.Node.AsString;
							this.NextToken();
							break;
						case "AnbientSoundEvent":
							// A null here is consumed and the reference property keeps its
							// default. Any other token is handed to ReadReference, which both
							// validates it and advances past it.
							if (this.Node.Token == ReaderToken.Null) {
								this.NextToken();
								break;
							}
							entity.AnbientSoundEvent_Reference = this.ReadReference<global::Assets.Scripts.Game.Sound.Ambient>(true);
							break;
						default:
							this.ReadAny(true);
							break;
					}
				}
				this.ReadObjectEnd(true);
				return entity;
			}

			/// <summary>
			/// The cursor must be on BeginArray. With skipToken true, it moves to the first
			/// element, or straight to EndOfArray for an empty array.
			/// </summary>
			private void ReadArrayBegin(bool skipToken = true) {
				if (this.Node.Token != ReaderToken.BeginArray) throw ReaderException.UnexpectedToken(this, ReaderToken.BeginArray);
				// If the stream reports its end while on the opening bracket, the array can never
				// be closed, so the error is raised as a missing EndOfArray.
				if (this.IsEndOfStream()) throw ReaderException.UnexpectedToken(this, ReaderToken.EndOfArray);
				if (skipToken) this.NextToken();
			}

			private void ReadArrayEnd(bool skipToken = true) {
				// Any other token means an element reader stopped early or ran past the array's
				// end.
				if (this.Node.Token != ReaderToken.EndOfArray) throw ReaderException.UnexpectedToken(this, ReaderToken.EndOfArray);
				// At the end of the stream the cursor is left in place instead of advanced. This
				// lets an array be the last token of the input without NextToken being called past
				// the end.
				if (!this.IsEndOfStream()) {
					if (skipToken) this.NextToken();
				}
			}

			/// <summary>
			/// Requires the reader to be on BeginObject. With skipToken true, it moves to the first
			/// member name or to an immediate EndOfObject.
			/// </summary>
			private void ReadObjectBegin(bool skipToken = true) {
				if (this.Node.Token != ReaderToken.BeginObject) throw ReaderException.UnexpectedToken(this, ReaderToken.BeginObject);
				// An object opened at the end of the input cannot have members or a closing token,
				// so the error names the EndOfObject that can no longer arrive.
				if (this.IsEndOfStream()) throw ReaderException.UnexpectedToken(this, ReaderToken.EndOfObject);
				// With skipToken false, the cursor stays on BeginObject. Every entity reader here
				// passes true so that its member loop starts on a name.
				if (skipToken) this.NextToken();
			}
		}
	}
}
