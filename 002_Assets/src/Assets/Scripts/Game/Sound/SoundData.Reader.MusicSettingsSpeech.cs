/*
 * Turns a token stream into sound configuration entities: music audio sources, music tracks, UI
 * actions, volume settings, speech clips and speech source prefabs. Each method creates a fresh
 * entity and opens an object. It then loops, reading a member name and dispatching first on the
 * name's length and then on the exact name, until the current token is EndOfObject, and finally
 * closes the object and returns. The reader's current Node is the only shared state, so every
 * branch must leave Node on the next key or on the end of the object. ReadMusic calls
 * ReadAudioSourceMusic for each element of its AudioSources array, so nested sources are fully
 * read inside the outer loop. Linked entities are kept as Reference values from ReadReference
 * rather than as loaded objects.
 */
namespace Assets.Scripts.Game.Sound
{
	#pragma warning disable 1591

	public partial class SoundData
	{
		private abstract partial class Reader
		{
			/// <summary>
			/// Builds an AudioSourceMusic from the object at the current token and returns with
			/// Node past that object's end, which lets a caller such as ReadMusic continue with the
			/// next array element. Keys it does not recognise are passed to ReadAny instead of
			/// failing, so extra data in the input is tolerated.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioSourceMusic ReadAudioSourceMusic()
			{
				// Properties start at whatever the constructor sets. An optional key that is
				// absent or null keeps that value, and a required key is checked only when it is
				// present with a null token, because nothing after the loop checks which keys
				// appeared.
				var entity = new Assets.Scripts.Game.Sound.AudioSourceMusic();
				
				this.ReadObjectBegin();
				// The loop ends only on EndOfObject, so each branch has to consume its value;
				// otherwise the next ReadMember would read a value as a key.
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					// ReadMember yields the key and leaves Node on its value, which is why each
					// branch below inspects this.Node.Token directly.
					string memberName = this.ReadMember();
					// Switching on length first limits each key to at most two string comparisons.
					// For example, "Delay" has 5 characters, lands in case 5, fails the "Pitch"
					// test and matches the second one. The == comparison is ordinal and
					// case-sensitive, so a key spelled "id" falls through to ReadAny.
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								// Null is tested before the Value check so that the error names
								// the required attribute; any other non-scalar token, such as an
								// object or an array, produces UnexpectedToken instead.
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								// This advance is what moves the loop to the next key; every
								// scalar branch pairs its assignment with NextToken for the same
								// reason.
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 5:
							if (memberName == "Pitch") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								// When the same key appears twice, the later value overwrites the
								// earlier one.
								entity.Pitch = this.Node.AsSingle;
								this.NextToken();
							}
							else
							if (memberName == "Delay") 
							{
								// Delay is optional, so a null token is consumed and Delay keeps
								// its default, whereas Pitch above throws on null.
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									// Numbers are read as single-precision floats through
									// AsSingle, as with every numeric member in these readers.
									entity.Delay = this.Node.AsSingle;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 6:
							if (memberName == "Volume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Volume = this.Node.AsSingle;
								this.NextToken();
							}
							else
							if (memberName == "FadeIn") 
							{
								// FadeIn and FadeOut follow the optional pattern, while Volume,
								// which shares length 6 with FadeIn, is required.
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									entity.FadeIn = this.Node.AsSingle;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 7:
							if (memberName == "FadeOut") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									entity.FadeOut = this.Node.AsSingle;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 8:
							if (memberName == "IsLooped") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								// IsLooped is read with AsBoolean and is required, like Pitch and
								// Volume.
								entity.IsLooped = this.Node.AsBoolean;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 10:
							if (memberName == "AudioClips") 
							{
								// Only an explicit null is rejected; an empty array is accepted
								// and produces an empty list.
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceMusic'.");
								
								// Elements are gathered in a mutable list and wrapped in
								// ReadOnlyList only once the array has closed, so an exception
								// partway through leaves AudioClips_Reference unassigned.
								var list = new System.Collections.Generic.List<Reference<Assets.Scripts.Game.Sound.AudioClipMusic>>();
								this.ReadArrayBegin();
								while (this.Node.Token != ReaderToken.EndOfArray)
								{
									// A null element throws rather than being skipped, so the list
									// never holds a null entry.
									if (this.Node.Token == ReaderToken.Null)
										throw new System.InvalidOperationException("A null value is deserialized instead of reference to 'Reference<AudioClipMusic>' in 'AudioClips' attribute in entity 'AudioSourceMusic'.");
									
									// No Value check precedes ReadReference; it reads the element
									// token itself, and the loop relies on that to reach
									// EndOfArray.
									var reference = this.ReadReference<Assets.Scripts.Game.Sound.AudioClipMusic>();
									list.Add(reference);
								}
								// Stored as a list of Reference objects, not loaded clips. If the
								// AudioClips key appears twice, the later list replaces the
								// earlier one.
								entity.AudioClips_Reference = new ReadOnlyList<Reference<Assets.Scripts.Game.Sound.AudioClipMusic>>(list);
								
								// Closing the array leaves Node on the next key or on the object's
								// end, which is what the member loop expects.
								this.ReadArrayEnd();
							}
							else
							if (memberName == "MixerGroup") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									// MixerGroup is kept as a plain string; a null value leaves it
									// unset.
									entity.MixerGroup = this.Node.AsString;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 11:
							if (memberName == "DisplayName") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									// DisplayName is optional text, and it is the only length-11
									// key here.
									entity.DisplayName = this.Node.AsString;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 12:
							// PitchRandMin and PitchRandMax share length 12 and are both required;
							// each is stored exactly as read.
							if (memberName == "PitchRandMin") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.PitchRandMin = this.Node.AsSingle;
								this.NextToken();
							}
							else
							if (memberName == "PitchRandMax") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.PitchRandMax = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 13:
							// The same pattern as the pitch pair, for VolumeRandMin and
							// VolumeRandMax at length 13.
							if (memberName == "VolumeRandMin") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.VolumeRandMin = this.Node.AsSingle;
								this.NextToken();
							}
							else
							if (memberName == "VolumeRandMax") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceMusic'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.VolumeRandMax = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 17:
							// Length 17 holds "AudioSourcePrefab" here, and "WeaponShootVolume" in
							// ReadVolumeSettings.
							if (memberName == "AudioSourcePrefab") 
							{
								// This is a required reference, so null throws. Otherwise
								// ReadReference consumes the token, which is why no NextToken
								// follows.
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceMusic'.");
								
								entity.AudioSourcePrefab_Reference = this.ReadReference<Assets.Scripts.Game.Sound.AudioSourcePrefabMusic>();
							}
							else
								this.ReadAny();
							break;
						default:
							// A key whose length matches no case goes straight to ReadAny without
							// any string comparison.
							this.ReadAny();
							break;
					}
				}
				// Consumes the end-of-object token so that the caller's Node sits on whatever
				// follows this object.
				this.ReadObjectEnd();
				
				// The entity is returned even if required keys were missing, because only explicit
				// nulls are rejected.
				return entity;
			}
			
			/// <summary>
			/// Builds a Music entity with a required Id, an optional Comment and an optional list
			/// of AudioSourceMusic objects that are parsed in place.
			/// </summary>
			private Assets.Scripts.Game.Sound.Music ReadMusic()
			{
				var entity = new Assets.Scripts.Game.Sound.Music();
				
				this.ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					string memberName = this.ReadMember();
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'Music'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 7:
							// Comment is optional; null is consumed and the property stays at its
							// default.
							if (memberName == "Comment") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									entity.Comment = this.Node.AsString;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 12:
							if (memberName == "AudioSources") 
							{
								// The list is optional: null leaves AudioSources at its default
								// and does not create an empty list.
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									var list = new System.Collections.Generic.List<Assets.Scripts.Game.Sound.AudioSourceMusic>();
									this.ReadArrayBegin();
									while (this.Node.Token != ReaderToken.EndOfArray)
									{
										// A null entry throws. Each remaining entry is parsed by
										// ReadAudioSourceMusic, which reads through the nested
										// object's end, so this loop resumes at the next element
										// or at EndOfArray.
										if (this.Node.Token == ReaderToken.Null)
											throw new System.InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceMusic' in 'AudioSources' attribute in entity 'Music'.");
										
										var audioSource = this.ReadAudioSourceMusic();
										list.Add(audioSource);
									}
									// The list is wrapped only after the whole array has been
									// read, so a failure inside any nested source leaves
									// AudioSources unassigned.
									entity.AudioSources = new ReadOnlyList<Assets.Scripts.Game.Sound.AudioSourceMusic>(list);
									this.ReadArrayEnd();
								}
							}
							else
								this.ReadAny();
							break;
						default:
							this.ReadAny();
							break;
					}
				}
				this.ReadObjectEnd();
				
				return entity;
			}
			
			/// <summary>
			/// Builds a UiAction from a required Id, an optional Comment and an optional reference
			/// to a Ui sound source.
			/// </summary>
			private Assets.Scripts.Game.Sound.UiAction ReadUiAction()
			{
				var entity = new Assets.Scripts.Game.Sound.UiAction();
				
				this.ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					string memberName = this.ReadMember();
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'UiAction'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 7:
							if (memberName == "Comment") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									entity.Comment = this.Node.AsString;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						case 11:
							if (memberName == "SoundSource") 
							{
								// A null SoundSource is consumed and leaves the reference unset,
								// which differs from AudioSourcePrefab above, where null throws.
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									// As with the other references, there is no Value check here;
									// ReadReference reads and advances past the token, and the
									// result is stored as SoundSource_Reference.
									entity.SoundSource_Reference = this.ReadReference<Assets.Scripts.Game.Sound.Ui>();
								}
							}
							else
								this.ReadAny();
							break;
						default:
							this.ReadAny();
							break;
					}
				}
				this.ReadObjectEnd();
				
				return entity;
			}
			
			/// <summary>
			/// Builds VolumeSettings. All eight recognised members are required: the Id text and
			/// seven float volumes, each of which rejects null.
			/// </summary>
			private Assets.Scripts.Game.Sound.VolumeSettings ReadVolumeSettings()
			{
				var entity = new Assets.Scripts.Game.Sound.VolumeSettings();
				
				this.ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					string memberName = this.ReadMember();
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 8:
							if (memberName == "UiVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'UiVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								// Volumes are stored exactly as read, with no range applied here,
								// so a value such as 1.5 or -1 passes through unchanged.
								entity.UiVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 10:
							if (memberName == "HitsVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'HitsVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.HitsVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 11:
							if (memberName == "MusicVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'MusicVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.MusicVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 12:
							// GlobalVolume is read like the other channel volumes; any combining
							// of it with those channels happens outside these readers.
							if (memberName == "GlobalVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'GlobalVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.GlobalVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 13:
							if (memberName == "AmbientVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'AmbientVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.AmbientVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 16:
							// AnimationsVolume is the only length-16 key; any other 16-character
							// key goes to ReadAny.
							if (memberName == "AnimationsVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'AnimationsVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.AnimationsVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 17:
							if (memberName == "WeaponShootVolume") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'WeaponShootVolume' in entity 'VolumeSettings'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.WeaponShootVolume = this.Node.AsSingle;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						default:
							this.ReadAny();
							break;
					}
				}
				this.ReadObjectEnd();
				
				return entity;
			}
			
			/// <summary>
			/// Builds an AudioClipSpeech with a required Id and an optional Name; a null Name is
			/// consumed and leaves Name unset.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioClipSpeech ReadAudioClipSpeech()
			{
				var entity = new Assets.Scripts.Game.Sound.AudioClipSpeech();
				
				this.ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					string memberName = this.ReadMember();
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipSpeech'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 4:
							if (memberName == "Name") 
							{
								if (this.Node.Token == ReaderToken.Null)
								{
									this.NextToken();
								}
								else
								{
									if (this.Node.Token != ReaderToken.Value)
										throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
									
									entity.Name = this.Node.AsString;
									this.NextToken();
								}
							}
							else
								this.ReadAny();
							break;
						default:
							this.ReadAny();
							break;
					}
				}
				this.ReadObjectEnd();
				
				return entity;
			}
			
			/// <summary>
			/// Has the same shape as ReadAudioClipSpeech, except that Name is required here and a
			/// null Name throws, so edits to either method should keep this difference.
			/// </summary>
			private Assets.Scripts.Game.Sound.AudioSourcePrefabSpeech ReadAudioSourcePrefabSpeech()
			{
				var entity = new Assets.Scripts.Game.Sound.AudioSourcePrefabSpeech();
				
				this.ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					string memberName = this.ReadMember();
					switch(memberName.Length)
					{
						case 2:
							if (memberName == "Id") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabSpeech'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Id = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						case 4:
							// Name uses the required pattern, with a null check, a Value check,
							// assignment and then NextToken, in that order.
							if (memberName == "Name") 
							{
								if (this.Node.Token == ReaderToken.Null)
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabSpeech'.");
								
								if (this.Node.Token != ReaderToken.Value)
									throw ReaderException.UnexpectedToken(this, ReaderToken.Value);
								
								entity.Name = this.Node.AsString;
								this.NextToken();
							}
							else
								this.ReadAny();
							break;
						default:
							this.ReadAny();
							break;
					}
				}
				// Closes the speech prefab object so that the caller resumes on the token after
				// it.
				this.ReadObjectEnd();
				
				return entity;
			}
		}
	}
}



#pragma warning restore 1591
