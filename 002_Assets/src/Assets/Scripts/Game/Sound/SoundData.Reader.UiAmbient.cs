/*
 * Builds sound-configuration entities for UI and ambient audio from a token stream held by the
 * shared reader, using one pull-style method per entity type. Each method creates an empty entity
 * and enters the object. It then reads a member name, picks a branch by the name's length and then
 * by exact string comparison, converts the current value token and advances. Names it does not
 * recognise are passed to ReadAny and skipped. Null is rejected with an exception for members
 * treated as required and skipped for optional ones. Clip and prefab links are kept as Reference
 * values rather than resolved here, and ReadUi reuses ReadAudioSourceUi for its nested list
 * elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using Newtonsoft.Json;
using UnityEngine;

#pragma warning disable 1591
namespace Assets.Scripts.Game.Sound
{
	public partial class SoundData
	{
		#region Serialization Class: Reader

		private abstract partial class Reader
		{
			/// <summary>
			/// Reads one AudioSourceUi object from its opening token through its closing token. The
			/// cursor is left on whatever follows, so a caller such as ReadUi can carry on with the
			/// next array element or member.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioSourceUi ReadAudioSourceUi ()
			{
				// Because the entity starts freshly constructed, a member that never appears is
				// not detected here. Its property keeps the constructor's value, even for names
				// whose explicit null throws below.
				var entity = new Assets.Scripts.Game.Sound.AudioSourceUi();
			
				ReadObjectBegin(skipToken: true);
				// Each branch advances past the value it handled, so the next ReadMember starts at
				// the following name or the loop ends at the object's closing token.
				while (Node.Token != ReaderToken.EndOfObject)
				{
					var name = ReadMember(skipToken: true);
					// Switching on Length first narrows each name to at most two string
					// comparisons. For example, "Volume" has 6 characters, lands in case 6, and is
					// compared with "Volume" and then "FadeIn". A name whose length has no case,
					// such as 3, goes straight to the default skip.
					switch (name.Length)
					{
						case 2:
							// String == is ordinal and case-sensitive, so a member spelled "id" or
							// "ID" falls to the else branch and is skipped rather than assigned.
							if (name == "Id")
							{
								// An explicit null for a required member fails with
								// InvalidOperationException. Any other token that is not a scalar
								// value, such as an object or array start, fails through
								// ReaderException.UnexpectedToken instead.
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								// The value is taken from Node before NextToken, since advancing
								// moves the reader on to the next token.
								entity.Id = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 5:
							if (name == "Pitch")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								// AsSingle yields a float, and no range is applied here, so a
								// negative or very large Pitch is stored exactly as read.
								entity.Pitch = Node.AsSingle;
								NextToken();
							}
							else if (name == "Delay")
							{
								// Delay is optional. A null token is stepped over and continue
								// returns to the loop test, leaving Delay at its constructed value
								// instead of storing anything.
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								// If a member appears twice in one object, the later value
								// overwrites the earlier one. The same holds for every assignment
								// in these readers, including the lists.
								entity.Delay = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 6:
							if (name == "Volume")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Volume = Node.AsSingle;
								NextToken();
							}
							else if (name == "FadeIn")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.FadeIn = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 7:
							if (name == "FadeOut")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.FadeOut = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 8:
							if (name == "IsLooped")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.IsLooped = Node.AsBoolean;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 10:
							// Both ten-character names share this case: AudioClips is a required
							// reference list and MixerGroup an optional string.
							if (name == "AudioClips")
							{
								// Only a null in place of the whole list is rejected. An empty
								// array passes and yields an empty AudioClips_Reference list.
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceUi'.");
							
								// Elements are gathered in document order into a mutable list that
								// is wrapped afterwards, so the entity only exposes them
								// read-only.
								var audioClips_ReferenceList = new List<Assets.Scripts.Game.Sound.SoundData.Reference<Assets.Scripts.Game.Sound.AudioClipUi>>();
								ReadArrayBegin(skipToken: true);
								while (Node.Token != ReaderToken.EndOfArray)
								{
									// A null element is rejected rather than dropped, so the list
									// never holds a null entry and its count equals the number of
									// array elements.
									if (Node.Token == ReaderToken.Null)
										throw new InvalidOperationException("A null value is deserialized instead of reference to 'Reference<AudioClipUi>' in 'AudioClips' attribute in entity 'AudioSourceUi'.");
							
									// Each element becomes a Reference<AudioClipUi> built by
									// ReadReference. No check is made here that a matching clip
									// exists, and ReadReference advances past the element.
									var value_audioClips = this.ReadReference<Assets.Scripts.Game.Sound.AudioClipUi> (skipToken: true);
									audioClips_ReferenceList.Add(value_audioClips);
								}
								entity.AudioClips_Reference = new ReadOnlyList<Assets.Scripts.Game.Sound.SoundData.Reference<Assets.Scripts.Game.Sound.AudioClipUi>>(audioClips_ReferenceList);
								// Consuming the closing bracket leaves the cursor on the next
								// member name, just as NextToken does after a scalar.
								ReadArrayEnd(skipToken: true);
							}
							else if (name == "MixerGroup")
							{
								// An explicit null MixerGroup leaves the property at its
								// constructed value rather than assigning null.
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.MixerGroup = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 11:
							if (name == "DisplayName")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.DisplayName = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 12:
							// The two twelve-character pitch bounds share a case. Nothing here
							// compares them, so a minimum above the maximum is stored as given;
							// the same applies to the volume bounds below.
							if (name == "PitchRandMin")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.PitchRandMin = Node.AsSingle;
								NextToken();
							}
							else if (name == "PitchRandMax")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.PitchRandMax = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 13:
							if (name == "VolumeRandMin")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.VolumeRandMin = Node.AsSingle;
								NextToken();
							}
							else if (name == "VolumeRandMax")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceUi'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.VolumeRandMax = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 17:
							if (name == "AudioSourcePrefab")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceUi'.");
							
								// There is no Value-token check for this member. After the null
								// test the token goes straight to ReadReference, which decides
								// which token shapes it accepts and moves past them.
								entity.AudioSourcePrefab_Reference = this.ReadReference<Assets.Scripts.Game.Sound.AudioSourcePrefabUi> (skipToken: true);
							}
							else
								ReadAny(skipToken: true);
							break;
						default:
							// Unrecognised members are skipped together with their whole value, so
							// extra data in the input does not cause an error here.
							ReadAny(skipToken: true);
							break;
					}
				}
				// Consumes this object's closing token so the caller's cursor ends up past it.
				ReadObjectEnd(skipToken: true);
				return entity;
			}
			
			
			/// <summary>
			/// Reads a Ui container with a required Id, an optional Comment and an optional
			/// AudioSources list. That list holds inline AudioSourceUi objects parsed in full, not
			/// references to them.
			/// </summary>
			private Assets.Scripts.Game.Sound.Ui ReadUi ()
			{
				var entity = new Assets.Scripts.Game.Sound.Ui();
			
				ReadObjectBegin(skipToken: true);
				while (Node.Token != ReaderToken.EndOfObject)
				{
					var name = ReadMember(skipToken: true);
					switch (name.Length)
					{
						case 2:
							if (name == "Id")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'Ui'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Id = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 7:
							if (name == "Comment")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Comment = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 12:
							if (name == "AudioSources")
							{
								// Unlike AudioClips in the source readers, a null AudioSources is
								// accepted. It leaves the property at its constructed value
								// instead of replacing it with an empty list.
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								var audioSources = new List<Assets.Scripts.Game.Sound.AudioSourceUi>();
								ReadArrayBegin(skipToken: true);
								while (Node.Token != ReaderToken.EndOfArray)
								{
									// Only an explicit null element is rejected here. Any other
									// token is handed to ReadAudioSourceUi, which starts with
									// ReadObjectBegin.
									if (Node.Token == ReaderToken.Null)
										throw new InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceUi' in 'AudioSources' attribute in entity 'Ui'.");
							
									// The element's tokens, including its closing brace, are
									// consumed by ReadAudioSourceUi.
									var value_audioSources = this.ReadAudioSourceUi ();
									audioSources.Add(value_audioSources);
								}
								// For example, an array holding two source objects produces a
								// two-element read-only list in array order, each element built by
								// its own ReadAudioSourceUi call.
								entity.AudioSources = new ReadOnlyList<Assets.Scripts.Game.Sound.AudioSourceUi>(audioSources);
								ReadArrayEnd(skipToken: true);
							}
							else
								ReadAny(skipToken: true);
							break;
						default:
							ReadAny(skipToken: true);
							break;
					}
				}
				ReadObjectEnd(skipToken: true);
				return entity;
			}
			
			
			/// <summary>
			/// Reads an AudioSourcePrefabAmbient with only two recognised members, Id and Name.
			/// Both are treated as required, so an explicit null for either throws, and every other
			/// member is skipped.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioSourcePrefabAmbient ReadAudioSourcePrefabAmbient ()
			{
				var entity = new Assets.Scripts.Game.Sound.AudioSourcePrefabAmbient();
			
				ReadObjectBegin(skipToken: true);
				while (Node.Token != ReaderToken.EndOfObject)
				{
					var name = ReadMember(skipToken: true);
					switch (name.Length)
					{
						case 2:
							if (name == "Id")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Id = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 4:
							if (name == "Name")
							{
								// Name here is required, whereas the clip reader below treats the
								// same four-character name as optional.
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Name = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						default:
							ReadAny(skipToken: true);
							break;
					}
				}
				ReadObjectEnd(skipToken: true);
				return entity;
			}
			
			
			/// <summary>
			/// Reads an AudioClipAmbient. It matches the prefab reader above except that a null
			/// Name is skipped instead of throwing.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioClipAmbient ReadAudioClipAmbient ()
			{
				var entity = new Assets.Scripts.Game.Sound.AudioClipAmbient();
			
				ReadObjectBegin(skipToken: true);
				while (Node.Token != ReaderToken.EndOfObject)
				{
					var name = ReadMember(skipToken: true);
					switch (name.Length)
					{
						case 2:
							if (name == "Id")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Id = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 4:
							if (name == "Name")
							{
								// The null Name is stepped over and the loop resumes, so the
								// returned clip keeps its constructed Name.
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Name = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						default:
							ReadAny(skipToken: true);
							break;
					}
				}
				ReadObjectEnd(skipToken: true);
				return entity;
			}
			
			
			/// <summary>
			/// Mirrors ReadAudioSourceUi member for member, with the same required and optional
			/// rules. Only the clip and prefab reference types differ, pointing at ambient
			/// entities, so keeping the two readers in step means editing both.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioSourceAmbient ReadAudioSourceAmbient ()
			{
				var entity = new Assets.Scripts.Game.Sound.AudioSourceAmbient();
			
				ReadObjectBegin(skipToken: true);
				while (Node.Token != ReaderToken.EndOfObject)
				{
					var name = ReadMember(skipToken: true);
					switch (name.Length)
					{
						case 2:
							if (name == "Id")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Id = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 5:
							if (name == "Pitch")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Pitch = Node.AsSingle;
								NextToken();
							}
							else if (name == "Delay")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Delay = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 6:
							if (name == "Volume")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.Volume = Node.AsSingle;
								NextToken();
							}
							else if (name == "FadeIn")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.FadeIn = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 7:
							if (name == "FadeOut")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.FadeOut = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 8:
							if (name == "IsLooped")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.IsLooped = Node.AsBoolean;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 10:
							if (name == "AudioClips")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceAmbient'.");
							
								// List handling matches the UI reader: null for the whole list
								// throws, an empty array gives an empty read-only list, and a null
								// element throws.
								var audioClips_ReferenceList = new List<Assets.Scripts.Game.Sound.SoundData.Reference<Assets.Scripts.Game.Sound.AudioClipAmbient>>();
								ReadArrayBegin(skipToken: true);
								while (Node.Token != ReaderToken.EndOfArray)
								{
									if (Node.Token == ReaderToken.Null)
										throw new InvalidOperationException("A null value is deserialized instead of reference to 'Reference<AudioClipAmbient>' in 'AudioClips' attribute in entity 'AudioSourceAmbient'.");
							
									// Each element is stored as a Reference<AudioClipAmbient>,
									// leaving resolution to whatever later uses
									// AudioClips_Reference.
									var value_audioClips = this.ReadReference<Assets.Scripts.Game.Sound.AudioClipAmbient> (skipToken: true);
									audioClips_ReferenceList.Add(value_audioClips);
								}
								entity.AudioClips_Reference = new ReadOnlyList<Assets.Scripts.Game.Sound.SoundData.Reference<Assets.Scripts.Game.Sound.AudioClipAmbient>>(audioClips_ReferenceList);
								ReadArrayEnd(skipToken: true);
							}
							else if (name == "MixerGroup")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.MixerGroup = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 11:
							if (name == "DisplayName")
							{
								if (Node.Token == ReaderToken.Null)
								{
									NextToken();
									continue;
								}
							
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.DisplayName = Node.AsString;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 12:
							if (name == "PitchRandMin")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.PitchRandMin = Node.AsSingle;
								NextToken();
							}
							else if (name == "PitchRandMax")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.PitchRandMax = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 13:
							if (name == "VolumeRandMin")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.VolumeRandMin = Node.AsSingle;
								NextToken();
							}
							else if (name == "VolumeRandMax")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceAmbient'.");
								if (Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
							
								entity.VolumeRandMax = Node.AsSingle;
								NextToken();
							}
							else
								ReadAny(skipToken: true);
							break;
						case 17:
							// AudioSourcePrefab is the only seventeen-character name recognised,
							// and it is read as a Reference<AudioSourcePrefabAmbient>.
							if (name == "AudioSourcePrefab")
							{
								if (Node.Token == ReaderToken.Null)
									throw new InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceAmbient'.");
							
								entity.AudioSourcePrefab_Reference = this.ReadReference<Assets.Scripts.Game.Sound.AudioSourcePrefabAmbient> (skipToken: true);
							}
							else
								ReadAny(skipToken: true);
							break;
						default:
							ReadAny(skipToken: true);
							break;
					}
				}
				// Returns the entity filled with whichever members were present, with its clip and
				// prefab links still held as unresolved Reference values.
				ReadObjectEnd(skipToken: true);
				return entity;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
