/*
 * Reads the weapon-shot, global-settings and UI audio entities of the sound data from the token
 * stream that this.Node walks through, using one private method per entity type. Every method has
 * the same shape: it creates a blank entity, enters the object, reads member names and values
 * until the EndOfObject token, then leaves the object and returns the entity. Each member is
 * dispatched first by the length of its name and then by exact string comparison, and ReadAny
 * skips any member that no branch recognises. All the methods share the reader's single cursor, so
 * each one must consume exactly the tokens of the value it reads. ReadWeaponShoot depends on this
 * when it calls ReadAudioSourceWeaponShot once for each element of an array.
 */
using System;
using System.Collections.Generic;

namespace Assets.Scripts.Game.Sound {
	#region Data Document
	public partial class SoundData {
		private abstract partial class Reader {
			/// <summary>
			/// Builds an AudioSourcePrefabWeaponShot, where Id and Name are both required, so an
			/// explicit null for either one throws. A member that never appears is not detected and
			/// keeps the value the constructor gave it. A repeated member is read again and
			/// overwrites the earlier value.
			/// </summary>
			private AudioSourcePrefabWeaponShot ReadAudioSourcePrefabWeaponShot() {
				var entity = new AudioSourcePrefabWeaponShot();

				ReadObjectBegin();
				// The loop ends as soon as the current token is EndOfObject, and ReadObjectEnd
				// below then deals with that closing token.
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					// Switching on the name length first cuts each member down to a few string
					// comparisons. Here a 2-character name can only be Id and a 4-character name
					// can only be Name. Any other length, or a name of the right length that
					// matches nothing, goes to ReadAny.
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								// Id is required text, so an explicit null raises
								// InvalidOperationException. Any other token that is not Value
								// raises ReaderException.UnexpectedToken from the check below.
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								// NextToken moves the cursor past the value just read, so the next
								// loop test sees the following member or the end of the object.
								NextToken();
								break;
							}
							// A 2-character name other than Id is unknown to this entity, so
							// ReadAny skips its value and the loop goes on with the next member.
							ReadAny();
							break;
						case 4:
							if (memberName == "Name") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Name = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
					
						// Names whose length matches no member here, such as 3 or 9 characters,
						// are skipped without any string comparison.
						default:
							ReadAny();
							break;
					}
				}
				// ReadObjectEnd runs only after the loop has reached EndOfObject. If any member
				// throws, the method leaves before this point and returns nothing.
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds an AudioSourceWeaponShot. Id, Pitch, Volume, IsLooped, the four RandMin and
			/// RandMax bounds, AudioClips and AudioSourcePrefab are required and reject an explicit
			/// null. Delay, FadeIn, FadeOut, MixerGroup and DisplayName are optional, and an
			/// explicit null leaves them as constructed. No comparison is made between a RandMin
			/// bound and its RandMax bound, so the numbers are stored exactly as read.
			/// </summary>
			private AudioSourceWeaponShot ReadAudioSourceWeaponShot() {
				var entity = new AudioSourceWeaponShot();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						// Pitch and Delay both have five characters, so this case tests the two
						// names in turn. For example, a member named Delay fails the Pitch
						// comparison and is read by the second branch, while an unknown
						// 5-character name such as Speed reaches ReadAny.
						case 5:
							if (memberName == "Pitch") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Pitch = this.Node.AsSingle;
								NextToken();
								break;
							}
							if (memberName == "Delay") {
								// Delay is optional, so a null token is consumed with NextToken
								// and the property keeps its constructed value. By contrast, the
								// same null for Pitch above throws.
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Delay = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 6:
							if (memberName == "Volume") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Volume = this.Node.AsSingle;
								NextToken();
								break;
							}
							if (memberName == "FadeIn") {
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.FadeIn = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 7:
							if (memberName == "FadeOut") {
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.FadeOut = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 8:
							// IsLooped is the only logical attribute in this entity: it must be a
							// Value token, and AsBoolean reads it.
							if (memberName == "IsLooped") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.IsLooped = this.Node.AsBoolean;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 10:
							if (memberName == "AudioClips") {
								// AudioClips is a required list of references, so a null in place
								// of the whole array throws. The array is then walked element by
								// element, with no Value-token check on the array itself.
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceWeaponShot'.");
								}

								{
									var list = new List<SoundData.Reference<AudioClipWeaponShot>>();
									ReadArrayBegin();
									while (this.Node.Token != ReaderToken.EndOfArray) {
										// Null elements are rejected one by one. An array whose
										// second element is null therefore throws at that element,
										// after the first reference has already been added to the
										// local list.
										if (this.Node.Token == ReaderToken.Null) {
											throw new System.InvalidOperationException("A null value is deserialized instead of reference to 'Reference<AudioClipWeaponShot>' in 'AudioClips' attribute in entity 'AudioSourceWeaponShot'.");
										}

										// No NextToken follows this call, so the loop relies on
										// ReadReference leaving the cursor on the next element or
										// on the end of the array.
										var item = ReadReference<AudioClipWeaponShot>();

										list.Add(item);
									}
									// The collected references are wrapped in a ReadOnlyList and
									// assigned before ReadArrayEnd moves past the array. An empty
									// array yields an empty list rather than null.
									entity.AudioClips_Reference = new ReadOnlyList<SoundData.Reference<AudioClipWeaponShot>>(list);
									ReadArrayEnd();
								}
								break;
							}
							// MixerGroup has ten characters, like AudioClips, but unlike
							// AudioClips it is optional text, so a null is skipped.
							if (memberName == "MixerGroup") {
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.MixerGroup = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 11:
							// DisplayName is the only 11-character member. A null leaves it unset,
							// and any other non-Value token throws.
							if (memberName == "DisplayName") {
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.DisplayName = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 12:
							// PitchRandMin and PitchRandMax differ only in their last three
							// characters, so both full comparisons are needed within length 12.
							// The VolumeRand pair does the same at length 13.
							if (memberName == "PitchRandMin") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.PitchRandMin = this.Node.AsSingle;
								NextToken();
								break;
							}
							if (memberName == "PitchRandMax") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.PitchRandMax = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 13:
							if (memberName == "VolumeRandMin") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.VolumeRandMin = this.Node.AsSingle;
								NextToken();
								break;
							}
							if (memberName == "VolumeRandMax") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.VolumeRandMax = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 17:
							// AudioSourcePrefab is stored as an unresolved reference in
							// AudioSourcePrefab_Reference. Only an explicit null is rejected here,
							// and the token goes straight to ReadReference with no Value-token
							// check and no NextToken afterwards.
							if (memberName == "AudioSourcePrefab") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceWeaponShot'.");
								}

								entity.AudioSourcePrefab_Reference = ReadReference<AudioSourcePrefabWeaponShot>();
								break;
							}
							ReadAny();
							break;
					
						// Lengths with no member in this entity, such as 3, 9 or 14, are skipped
						// here without any comparison.
						default:
							ReadAny();
							break;
					}
				}
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds an AudioClipWeaponShot with the same layout as AudioSourcePrefabWeaponShot,
			/// except that Name is optional here.
			/// </summary>
			private AudioClipWeaponShot ReadAudioClipWeaponShot() {
				var entity = new AudioClipWeaponShot();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipWeaponShot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 4:
							if (memberName == "Name") {
								// A null Name is consumed and left unset, whereas
								// AudioSourcePrefabWeaponShot throws on the same input.
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Name = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
					
						default:
							ReadAny();
							break;
					}
				}
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds a WeaponShoot. Its AudioSources member holds full nested
			/// AudioSourceWeaponShot objects rather than references, so reading one WeaponShoot
			/// goes down through the same shared cursor.
			/// </summary>
			private WeaponShoot ReadWeaponShoot() {
				var entity = new WeaponShoot();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'WeaponShoot'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 7:
							if (memberName == "Comment") {
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Comment = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 12:
							if (memberName == "AudioSources") {
								// Unlike AudioClips, AudioSources is optional. A null leaves the
								// property as constructed, while an empty array produces an empty
								// ReadOnlyList, so the two cases give different results.
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								{
									var list = new List<AudioSourceWeaponShot>();
									ReadArrayBegin();
									while (this.Node.Token != ReaderToken.EndOfArray) {
										// A null element is still rejected even though the array
										// as a whole may be null.
										if (this.Node.Token == ReaderToken.Null) {
											throw new System.InvalidOperationException("A null value is deserialized instead of instance of 'AudioSourceWeaponShot' in 'AudioSources' attribute in entity 'WeaponShoot'.");
										}

										// Each element is parsed in place by
										// ReadAudioSourceWeaponShot, which enters and leaves that
										// element's object itself. Any exception it throws passes
										// out of this method, and no partial WeaponShoot is
										// returned.
										var item = ReadAudioSourceWeaponShot();

										list.Add(item);
									}
									// As with AudioClips, the list is assigned before ReadArrayEnd
									// moves past the array.
									entity.AudioSources = new ReadOnlyList<AudioSourceWeaponShot>(list);
									ReadArrayEnd();
								}
								break;
							}
							ReadAny();
							break;
					
						default:
							ReadAny();
							break;
					}
				}
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds GlobalSettings from Id and five required float attributes, and every one of
			/// them rejects null. None of the numbers is range-checked, so a
			/// BattleAudioListenerMinDistance larger than BattleAudioListenerMaxDistance is
			/// accepted as given.
			/// </summary>
			private GlobalSettings ReadGlobalSettings() {
				var entity = new GlobalSettings();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						// The long member names mostly have distinct lengths, so most cases hold a
						// single comparison. BattleAudioListenerRectWidth has 28 characters and
						// BattleAudioListenerRectHeight has 29.
						case 28:
							if (memberName == "BattleAudioListenerRectWidth") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'BattleAudioListenerRectWidth' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.BattleAudioListenerRectWidth = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 29:
							if (memberName == "BattleAudioListenerRectHeight") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'BattleAudioListenerRectHeight' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.BattleAudioListenerRectHeight = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						// BattleAudioListenerMinDistance and BattleAudioListenerMaxDistance both
						// have 30 characters and differ only in the first letter of Min and Max,
						// so this case needs both comparisons.
						case 30:
							if (memberName == "BattleAudioListenerMinDistance") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'BattleAudioListenerMinDistance' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.BattleAudioListenerMinDistance = this.Node.AsSingle;
								NextToken();
								break;
							}
							if (memberName == "BattleAudioListenerMaxDistance") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'BattleAudioListenerMaxDistance' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.BattleAudioListenerMaxDistance = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
						// BattleAudioListenerStartPositionDelta is the only 37-character name. Any
						// other name of that length falls to ReadAny.
						case 37:
							if (memberName == "BattleAudioListenerStartPositionDelta") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Number' for required attribute 'BattleAudioListenerStartPositionDelta' in entity 'GlobalSettings'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.BattleAudioListenerStartPositionDelta = this.Node.AsSingle;
								NextToken();
								break;
							}
							ReadAny();
							break;
					
						default:
							ReadAny();
							break;
					}
				}
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds an AudioSourcePrefabUi under the same rules as AudioSourcePrefabWeaponShot:
			/// Id and Name are required, and every other member is skipped.
			/// </summary>
			private AudioSourcePrefabUi ReadAudioSourcePrefabUi() {
				var entity = new AudioSourcePrefabUi();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabUi'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 4:
							// Name is required here, so a null throws, unlike the optional Name in
							// AudioClipUi below.
							if (memberName == "Name") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabUi'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Name = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
					
						default:
							ReadAny();
							break;
					}
				}
				ReadObjectEnd();

				return entity;
			}

			/// <summary>
			/// Builds an AudioClipUi in the same way as AudioClipWeaponShot: Id is required, and
			/// Name is optional.
			/// </summary>
			private AudioClipUi ReadAudioClipUi() {
				var entity = new AudioClipUi();

				ReadObjectBegin();
				while (this.Node.Token != ReaderToken.EndOfObject) {
					string memberName = ReadMember();
					switch (memberName.Length) {
						case 2:
							if (memberName == "Id") {
								if (this.Node.Token == ReaderToken.Null) {
									throw new System.InvalidOperationException("A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipUi'.");
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Id = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
						case 4:
							if (memberName == "Name") {
								// A null Name is consumed with NextToken, so the entity keeps its
								// constructed Name and reading continues with the next member.
								if (this.Node.Token == ReaderToken.Null) {
									NextToken();
									break;
								}

								if (this.Node.Token != ReaderToken.Value) {
									throw ReaderException.UnexpectedToken(this, new[] {ReaderToken.Value});
								}
								entity.Name = this.Node.AsString;
								NextToken();
								break;
							}
							ReadAny();
							break;
					
						default:
							ReadAny();
							break;
					}
				}
				// As in every reader here, the object is closed only once the loop has seen
				// EndOfObject.
				ReadObjectEnd();

				return entity;
			}

		}
	}
	#endregion
}
