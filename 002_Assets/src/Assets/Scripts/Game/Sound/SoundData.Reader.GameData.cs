/*
 * Fills a SoundData instance from a token stream by walking a root object, finding its
 * "Collections" member and reading each known array inside it into one of the instance's root
 * fields. Member names inside Collections are routed first by string length and then by exact
 * text. Each recognised name hands its array elements to a matching per-type Read method on the
 * same Reader, gathers the results into a local List, then wraps that list in a ReadOnlyList and
 * stores it on the target. Unknown names, at both levels, go to ReadAny so the stream stays in
 * step. Every call made here must leave the shared Node cursor on the next unread token, because
 * each loop tests Node.Token to decide when to stop.
 */
using System.Collections.Generic;


namespace Assets.Scripts.Game.Sound
{
	
	public partial class SoundData
	{
		private abstract partial class Reader
		{
			/// <summary>
			/// Writes into the fields of gameData rather than returning a new object, so any root
			/// field whose member is absent from the input, or given as null, keeps whatever value
			/// it held before the call. The reader must be positioned at the start of the root
			/// object when this is called. Once the Collections object has been read the method
			/// returns at once, so root members after Collections and the root's own closing token
			/// are not consumed by this call.
			/// </summary>
			public void ReadGameData(SoundData gameData)
			{
				// One accumulator per collection type, thirty-four in all, declared at method
				// scope and left null until the first element of that type arrives. They outlive
				// each member's case block, so a name that appears twice inside Collections adds
				// its second array's elements to the same list instead of starting over. For
				// example, "Ui": [a] followed by "Ui": [b] ends with a list holding a then b,
				// which is wrapped again and stored.
				List<AudioSourcePrefabWeaponShot> rootCollectionsAudioSourcePrefabWeaponShot = null;
				List<AudioSourceWeaponShot> rootCollectionsAudioSourceWeaponShot = null;
				List<AudioClipWeaponShot> rootCollectionsAudioClipWeaponShot = null;
				List<WeaponShoot> rootCollectionsWeaponShoot = null;
				List<GlobalSettings> rootCollectionsGlobalSettings = null;
				List<AudioSourcePrefabUi> rootCollectionsAudioSourcePrefabUi = null;
				List<AudioClipUi> rootCollectionsAudioClipUi = null;
				List<AudioSourceUi> rootCollectionsAudioSourceUi = null;
				List<Ui> rootCollectionsUi = null;
				List<AudioSourcePrefabAmbient> rootCollectionsAudioSourcePrefabAmbient = null;
				List<AudioClipAmbient> rootCollectionsAudioClipAmbient = null;
				List<AudioSourceAmbient> rootCollectionsAudioSourceAmbient = null;
				List<Ambient> rootCollectionsAmbient = null;
				List<AudioClipAnimations> rootCollectionsAudioClipAnimations = null;
				List<AudioSourcePrefabAnimations> rootCollectionsAudioSourcePrefabAnimations = null;
				List<AudioSourceAnimations> rootCollectionsAudioSourceAnimations = null;
				List<AudioClipHits> rootCollectionsAudioClipHits = null;
				List<AudioSourcePrefabHits> rootCollectionsAudioSourcePrefabHits = null;
				List<AudioSourceHits> rootCollectionsAudioSourceHits = null;
				List<Animations> rootCollectionsAnimations = null;
				List<Hits> rootCollectionsHits = null;
				List<AudioClipMusic> rootCollectionsAudioClipMusic = null;
				List<AudioSourcePrefabMusic> rootCollectionsAudioSourcePrefabMusic = null;
				List<AudioSourceMusic> rootCollectionsAudioSourceMusic = null;
				List<Music> rootCollectionsMusic = null;
				List<UiAction> rootCollectionsUiAction = null;
				List<VolumeSettings> rootCollectionsVolumeSettings = null;
				List<AudioClipSpeech> rootCollectionsAudioClipSpeech = null;
				List<AudioSourcePrefabSpeech> rootCollectionsAudioSourcePrefabSpeech = null;
				List<AudioSourceSpeech> rootCollectionsAudioSourceSpeech = null;
				List<Speech> rootCollectionsSpeech = null;
				List<UiSpeech> rootCollectionsUiSpeech = null;
				List<UiSpeechObject> rootCollectionsUiSpeechObject = null;
				List<UiScreenSound> rootCollectionsUiScreenSound = null;

				// Opens the root object; the loop below expects Node to sit on the first member
				// name, or on EndOfObject when the root is empty.
				this.ReadObjectBegin(true);
				// Walks the root's members one at a time. For a root with no Collections member
				// the loop runs to the end and no field of gameData is assigned.
				while (this.Node.Token != ReaderToken.EndOfObject)
				{
					// ReadMember returns the member's name and leaves Node on the member's value,
					// which the cases below either inspect or skip.
					string rootCollectionsMemberName = this.ReadMember(true);
					// Only "Collections" is acted on at root level. The match is exact and
					// case-sensitive, so a member spelled "collections" goes to the default branch
					// and is skipped with its whole value.
					switch (rootCollectionsMemberName) {
						case "Collections":
							{
								// Enters the Collections object; its members are handled by the
								// loop below until Node reaches the EndOfObject that closes it.
								this.ReadObjectBegin(true);
								// Each pass handles one member of Collections, recognised or not,
								// and must leave Node on the next name or on EndOfObject for the
								// loop to make progress.
								while (this.Node.Token != ReaderToken.EndOfObject)
								{
									// The name read here drives both levels of the switch below;
									// Node now sits on that member's value.
									string memberName = this.ReadMember(true);
									// Switching on Length first narrows each name to the few
									// candidates of that length, so only those are compared by
									// text; a 13-character name, for example, is checked against
									// just "AudioSourceUi", "AudioClipHits" and "UiScreenSound". A
									// length with no case, such as 3 or 25, goes straight to the
									// outer default and is skipped. A newly added collection name
									// has to sit under the case for its exact character count, or
									// it is never matched.
									switch (memberName.Length) {
										// Length 2 holds a single candidate, "Ui".
										case 2:{
											switch (memberName) {
												// Each recognised member follows the same shape. A
												// null value leaves the target field untouched, an
												// array is read element by element, and the
												// collected list replaces the target field.
												case "Ui":
												{
													// A null token means the member is present but
													// carries no array. NextToken steps over it so the
													// loop resumes at the next member name, and
													// gameData.rootUi is not assigned in that case.
													if (this.Node.Token != ReaderToken.Null)
													{
														// Moves Node from the array's opening token to its
														// first element, or straight to EndOfArray when the
														// array is empty.
														this.ReadArrayBegin(true);
														// Stops on EndOfArray. This relies on ReadUi
														// consuming exactly one element and leaving Node on
														// the next element or on the array's end; a reader
														// that did not advance would keep this loop running.
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															// The element is read before the list exists, so the
															// list's creation depends on the read having
															// returned.
															Ui rootUi = this.ReadUi();
															// The list is created only when an element is
															// actually read, so an empty array leaves it null
															// and the Empty branch below is taken.
															if (rootCollectionsUi == null) rootCollectionsUi = new List<Ui>();
															rootCollectionsUi.Add(rootUi);
														}
														// "Ui": [] never creates the list and stores
														// ReadOnlyList<Ui>.Empty, while "Ui": [u1, u2]
														// stores a ReadOnlyList over a list of two in input
														// order. The field is set before ReadArrayEnd runs,
														// so it already holds the result if consuming the
														// closing token fails.
														if (rootCollectionsUi != null) gameData.rootUi = new ReadOnlyList<Ui>(rootCollectionsUi);
														else gameData.rootUi = ReadOnlyList<Ui>.Empty;
														// Consumes the EndOfArray token the loop stopped on,
														// leaving Node at the next member name or at the end
														// of Collections.
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													// Ends this member; control falls back to the while
													// loop through the break after the inner switch.
													break;
												}
												// A two-character name other than "Ui" has its value
												// skipped whole by ReadAny, whatever its shape, so
												// nested objects or arrays under an unknown name do
												// not disturb the loop.
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											// Leaves the length switch; the while loop then tests
											// Node for the next member.
											break;
										} 
										// Length 4 holds only "Hits".
										case 4:{
											switch (memberName) {
												// "Hits": [h1, h2] fills gameData.rootHits with the
												// two entries returned by ReadHits, in input order;
												// "Hits": null leaves rootHits as it was.
												case "Hits":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															Hits rootHits = this.ReadHits();
															if (rootCollectionsHits == null) rootCollectionsHits = new List<Hits>();
															rootCollectionsHits.Add(rootHits);
														}
														if (rootCollectionsHits != null) gameData.rootHits = new ReadOnlyList<Hits>(rootCollectionsHits);
														else gameData.rootHits = ReadOnlyList<Hits>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													// A four-character name that is not "Hits" is
													// consumed here, so it never reaches the outer
													// default.
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 5 holds only "Music", whose elements come from
										// ReadMusic and end up in gameData.rootMusic.
										case 5:{
											switch (memberName) {
												case "Music":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															Music rootMusic = this.ReadMusic();
															if (rootCollectionsMusic == null) rootCollectionsMusic = new List<Music>();
															rootCollectionsMusic.Add(rootMusic);
														}
														if (rootCollectionsMusic != null) gameData.rootMusic = new ReadOnlyList<Music>(rootCollectionsMusic);
														else gameData.rootMusic = ReadOnlyList<Music>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 6 holds only "Speech".
										case 6:{
											switch (memberName) {
												// Read by ReadSpeech into rootSpeech. "UiSpeech" and
												// "AudioClipSpeech" are different lengths and are
												// routed to cases 8 and 15, so they never reach this
												// comparison.
												case "Speech":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															Speech rootSpeech = this.ReadSpeech();
															if (rootCollectionsSpeech == null) rootCollectionsSpeech = new List<Speech>();
															rootCollectionsSpeech.Add(rootSpeech);
														}
														if (rootCollectionsSpeech != null) gameData.rootSpeech = new ReadOnlyList<Speech>(rootCollectionsSpeech);
														else gameData.rootSpeech = ReadOnlyList<Speech>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 7 holds only "Ambient", stored in
										// gameData.rootAmbient.
										case 7:{
											switch (memberName) {
												case "Ambient":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															Ambient rootAmbient = this.ReadAmbient();
															if (rootCollectionsAmbient == null) rootCollectionsAmbient = new List<Ambient>();
															rootCollectionsAmbient.Add(rootAmbient);
														}
														if (rootCollectionsAmbient != null) gameData.rootAmbient = new ReadOnlyList<Ambient>(rootCollectionsAmbient);
														else gameData.rootAmbient = ReadOnlyList<Ambient>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 8 is shared by "UiAction" and "UiSpeech", so the
										// inner switch compares the full text to choose between
										// them.
										case 8:{
											switch (memberName) {
												case "UiAction":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															UiAction rootUiAction = this.ReadUiAction();
															if (rootCollectionsUiAction == null) rootCollectionsUiAction = new List<UiAction>();
															rootCollectionsUiAction.Add(rootUiAction);
														}
														if (rootCollectionsUiAction != null) gameData.rootUiAction = new ReadOnlyList<UiAction>(rootCollectionsUiAction);
														else gameData.rootUiAction = ReadOnlyList<UiAction>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// Handled like UiAction but with its own accumulator
												// and field; sharing a length never makes two names
												// share a list.
												case "UiSpeech":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															UiSpeech rootUiSpeech = this.ReadUiSpeech();
															if (rootCollectionsUiSpeech == null) rootCollectionsUiSpeech = new List<UiSpeech>();
															rootCollectionsUiSpeech.Add(rootUiSpeech);
														}
														if (rootCollectionsUiSpeech != null) gameData.rootUiSpeech = new ReadOnlyList<UiSpeech>(rootCollectionsUiSpeech);
														else gameData.rootUiSpeech = ReadOnlyList<UiSpeech>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 10 holds only "Animations", read by
										// ReadAnimations into rootAnimations.
										case 10:{
											switch (memberName) {
												case "Animations":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															Animations rootAnimations = this.ReadAnimations();
															if (rootCollectionsAnimations == null) rootCollectionsAnimations = new List<Animations>();
															rootCollectionsAnimations.Add(rootAnimations);
														}
														if (rootCollectionsAnimations != null) gameData.rootAnimations = new ReadOnlyList<Animations>(rootCollectionsAnimations);
														else gameData.rootAnimations = ReadOnlyList<Animations>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 11 is shared by "WeaponShoot" and "AudioClipUi".
										case 11:{
											switch (memberName) {
												// Matched only by the exact eleven-character text
												// "WeaponShoot"; the clip, source and prefab members
												// for weapon shots are separate names with their own
												// cases further down.
												case "WeaponShoot":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															WeaponShoot rootWeaponShoot = this.ReadWeaponShoot();
															if (rootCollectionsWeaponShoot == null) rootCollectionsWeaponShoot = new List<WeaponShoot>();
															rootCollectionsWeaponShoot.Add(rootWeaponShoot);
														}
														if (rootCollectionsWeaponShoot != null) gameData.rootWeaponShoot = new ReadOnlyList<WeaponShoot>(rootCollectionsWeaponShoot);
														else gameData.rootWeaponShoot = ReadOnlyList<WeaponShoot>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// The second name of length 11. Its elements go
												// through ReadAudioClipUi into rootAudioClipUi,
												// independent of the Ui, AudioSourceUi and
												// AudioSourcePrefabUi members.
												case "AudioClipUi":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipUi rootAudioClipUi = this.ReadAudioClipUi();
															if (rootCollectionsAudioClipUi == null) rootCollectionsAudioClipUi = new List<AudioClipUi>();
															rootCollectionsAudioClipUi.Add(rootAudioClipUi);
														}
														if (rootCollectionsAudioClipUi != null) gameData.rootAudioClipUi = new ReadOnlyList<AudioClipUi>(rootCollectionsAudioClipUi);
														else gameData.rootAudioClipUi = ReadOnlyList<AudioClipUi>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 13 carries three names, so a 13-character name
										// costs at most three text comparisons before it is either
										// read or skipped.
										case 13:{
											switch (memberName) {
												case "AudioSourceUi":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceUi rootAudioSourceUi = this.ReadAudioSourceUi();
															if (rootCollectionsAudioSourceUi == null) rootCollectionsAudioSourceUi = new List<AudioSourceUi>();
															rootCollectionsAudioSourceUi.Add(rootAudioSourceUi);
														}
														if (rootCollectionsAudioSourceUi != null) gameData.rootAudioSourceUi = new ReadOnlyList<AudioSourceUi>(rootCollectionsAudioSourceUi);
														else gameData.rootAudioSourceUi = ReadOnlyList<AudioSourceUi>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioClipHits":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipHits rootAudioClipHits = this.ReadAudioClipHits();
															if (rootCollectionsAudioClipHits == null) rootCollectionsAudioClipHits = new List<AudioClipHits>();
															rootCollectionsAudioClipHits.Add(rootAudioClipHits);
														}
														if (rootCollectionsAudioClipHits != null) gameData.rootAudioClipHits = new ReadOnlyList<AudioClipHits>(rootCollectionsAudioClipHits);
														else gameData.rootAudioClipHits = ReadOnlyList<AudioClipHits>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// "UiScreenSound" happens to share a length with two
												// audio members; only the text comparison separates
												// them.
												case "UiScreenSound":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															UiScreenSound rootUiScreenSound = this.ReadUiScreenSound();
															if (rootCollectionsUiScreenSound == null) rootCollectionsUiScreenSound = new List<UiScreenSound>();
															rootCollectionsUiScreenSound.Add(rootUiScreenSound);
														}
														if (rootCollectionsUiScreenSound != null) gameData.rootUiScreenSound = new ReadOnlyList<UiScreenSound>(rootCollectionsUiScreenSound);
														else gameData.rootUiScreenSound = ReadOnlyList<UiScreenSound>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 14 is the busiest group, with "GlobalSettings",
										// "AudioClipMusic", "VolumeSettings" and "UiSpeechObject",
										// each compared in turn by the inner switch.
										case 14:{
											switch (memberName) {
												// Read as an array like every other member, so
												// several GlobalSettings entries may be stored;
												// nothing in this method limits the count to one.
												case "GlobalSettings":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															GlobalSettings rootGlobalSettings = this.ReadGlobalSettings();
															if (rootCollectionsGlobalSettings == null) rootCollectionsGlobalSettings = new List<GlobalSettings>();
															rootCollectionsGlobalSettings.Add(rootGlobalSettings);
														}
														if (rootCollectionsGlobalSettings != null) gameData.rootGlobalSettings = new ReadOnlyList<GlobalSettings>(rootCollectionsGlobalSettings);
														else gameData.rootGlobalSettings = ReadOnlyList<GlobalSettings>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioClipMusic":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipMusic rootAudioClipMusic = this.ReadAudioClipMusic();
															if (rootCollectionsAudioClipMusic == null) rootCollectionsAudioClipMusic = new List<AudioClipMusic>();
															rootCollectionsAudioClipMusic.Add(rootAudioClipMusic);
														}
														if (rootCollectionsAudioClipMusic != null) gameData.rootAudioClipMusic = new ReadOnlyList<AudioClipMusic>(rootCollectionsAudioClipMusic);
														else gameData.rootAudioClipMusic = ReadOnlyList<AudioClipMusic>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// Also an array. An input with "VolumeSettings": []
												// stores an empty list rather than leaving the field
												// as it was, whereas null leaves it unchanged.
												case "VolumeSettings":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															VolumeSettings rootVolumeSettings = this.ReadVolumeSettings();
															if (rootCollectionsVolumeSettings == null) rootCollectionsVolumeSettings = new List<VolumeSettings>();
															rootCollectionsVolumeSettings.Add(rootVolumeSettings);
														}
														if (rootCollectionsVolumeSettings != null) gameData.rootVolumeSettings = new ReadOnlyList<VolumeSettings>(rootCollectionsVolumeSettings);
														else gameData.rootVolumeSettings = ReadOnlyList<VolumeSettings>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// Distinct from "UiSpeech" (length 8); the two are
												// routed to different cases by length alone.
												case "UiSpeechObject":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															UiSpeechObject rootUiSpeechObject = this.ReadUiSpeechObject();
															if (rootCollectionsUiSpeechObject == null) rootCollectionsUiSpeechObject = new List<UiSpeechObject>();
															rootCollectionsUiSpeechObject.Add(rootUiSpeechObject);
														}
														if (rootCollectionsUiSpeechObject != null) gameData.rootUiSpeechObject = new ReadOnlyList<UiSpeechObject>(rootCollectionsUiSpeechObject);
														else gameData.rootUiSpeechObject = ReadOnlyList<UiSpeechObject>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 15 covers "AudioSourceHits" and
										// "AudioClipSpeech".
										case 15:{
											switch (memberName) {
												case "AudioSourceHits":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceHits rootAudioSourceHits = this.ReadAudioSourceHits();
															if (rootCollectionsAudioSourceHits == null) rootCollectionsAudioSourceHits = new List<AudioSourceHits>();
															rootCollectionsAudioSourceHits.Add(rootAudioSourceHits);
														}
														if (rootCollectionsAudioSourceHits != null) gameData.rootAudioSourceHits = new ReadOnlyList<AudioSourceHits>(rootCollectionsAudioSourceHits);
														else gameData.rootAudioSourceHits = ReadOnlyList<AudioSourceHits>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioClipSpeech":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipSpeech rootAudioClipSpeech = this.ReadAudioClipSpeech();
															if (rootCollectionsAudioClipSpeech == null) rootCollectionsAudioClipSpeech = new List<AudioClipSpeech>();
															rootCollectionsAudioClipSpeech.Add(rootAudioClipSpeech);
														}
														if (rootCollectionsAudioClipSpeech != null) gameData.rootAudioClipSpeech = new ReadOnlyList<AudioClipSpeech>(rootCollectionsAudioClipSpeech);
														else gameData.rootAudioClipSpeech = ReadOnlyList<AudioClipSpeech>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 16 covers "AudioClipAmbient" and
										// "AudioSourceMusic".
										case 16:{
											switch (memberName) {
												case "AudioClipAmbient":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipAmbient rootAudioClipAmbient = this.ReadAudioClipAmbient();
															if (rootCollectionsAudioClipAmbient == null) rootCollectionsAudioClipAmbient = new List<AudioClipAmbient>();
															rootCollectionsAudioClipAmbient.Add(rootAudioClipAmbient);
														}
														if (rootCollectionsAudioClipAmbient != null) gameData.rootAudioClipAmbient = new ReadOnlyList<AudioClipAmbient>(rootCollectionsAudioClipAmbient);
														else gameData.rootAudioClipAmbient = ReadOnlyList<AudioClipAmbient>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioSourceMusic":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceMusic rootAudioSourceMusic = this.ReadAudioSourceMusic();
															if (rootCollectionsAudioSourceMusic == null) rootCollectionsAudioSourceMusic = new List<AudioSourceMusic>();
															rootCollectionsAudioSourceMusic.Add(rootAudioSourceMusic);
														}
														if (rootCollectionsAudioSourceMusic != null) gameData.rootAudioSourceMusic = new ReadOnlyList<AudioSourceMusic>(rootCollectionsAudioSourceMusic);
														else gameData.rootAudioSourceMusic = ReadOnlyList<AudioSourceMusic>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 17 holds only "AudioSourceSpeech".
										case 17:{
											switch (memberName) {
												case "AudioSourceSpeech":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceSpeech rootAudioSourceSpeech = this.ReadAudioSourceSpeech();
															if (rootCollectionsAudioSourceSpeech == null) rootCollectionsAudioSourceSpeech = new List<AudioSourceSpeech>();
															rootCollectionsAudioSourceSpeech.Add(rootAudioSourceSpeech);
														}
														if (rootCollectionsAudioSourceSpeech != null) gameData.rootAudioSourceSpeech = new ReadOnlyList<AudioSourceSpeech>(rootCollectionsAudioSourceSpeech);
														else gameData.rootAudioSourceSpeech = ReadOnlyList<AudioSourceSpeech>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 18 holds only "AudioSourceAmbient".
										case 18:{
											switch (memberName) {
												case "AudioSourceAmbient":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceAmbient rootAudioSourceAmbient = this.ReadAudioSourceAmbient();
															if (rootCollectionsAudioSourceAmbient == null) rootCollectionsAudioSourceAmbient = new List<AudioSourceAmbient>();
															rootCollectionsAudioSourceAmbient.Add(rootAudioSourceAmbient);
														}
														if (rootCollectionsAudioSourceAmbient != null) gameData.rootAudioSourceAmbient = new ReadOnlyList<AudioSourceAmbient>(rootCollectionsAudioSourceAmbient);
														else gameData.rootAudioSourceAmbient = ReadOnlyList<AudioSourceAmbient>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 19 groups three names: "AudioClipWeaponShot" (5 +
										// 4 + 10 characters), "AudioSourcePrefabUi" and
										// "AudioClipAnimations".
										case 19:{
											switch (memberName) {
												case "AudioClipWeaponShot":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipWeaponShot rootAudioClipWeaponShot = this.ReadAudioClipWeaponShot();
															if (rootCollectionsAudioClipWeaponShot == null) rootCollectionsAudioClipWeaponShot = new List<AudioClipWeaponShot>();
															rootCollectionsAudioClipWeaponShot.Add(rootAudioClipWeaponShot);
														}
														if (rootCollectionsAudioClipWeaponShot != null) gameData.rootAudioClipWeaponShot = new ReadOnlyList<AudioClipWeaponShot>(rootCollectionsAudioClipWeaponShot);
														else gameData.rootAudioClipWeaponShot = ReadOnlyList<AudioClipWeaponShot>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												// Unlike the other Ui-related names, this one is
												// long enough to land in the 19 group; its elements
												// are read by ReadAudioSourcePrefabUi.
												case "AudioSourcePrefabUi":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabUi rootAudioSourcePrefabUi = this.ReadAudioSourcePrefabUi();
															if (rootCollectionsAudioSourcePrefabUi == null) rootCollectionsAudioSourcePrefabUi = new List<AudioSourcePrefabUi>();
															rootCollectionsAudioSourcePrefabUi.Add(rootAudioSourcePrefabUi);
														}
														if (rootCollectionsAudioSourcePrefabUi != null) gameData.rootAudioSourcePrefabUi = new ReadOnlyList<AudioSourcePrefabUi>(rootCollectionsAudioSourcePrefabUi);
														else gameData.rootAudioSourcePrefabUi = ReadOnlyList<AudioSourcePrefabUi>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioClipAnimations":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioClipAnimations rootAudioClipAnimations = this.ReadAudioClipAnimations();
															if (rootCollectionsAudioClipAnimations == null) rootCollectionsAudioClipAnimations = new List<AudioClipAnimations>();
															rootCollectionsAudioClipAnimations.Add(rootAudioClipAnimations);
														}
														if (rootCollectionsAudioClipAnimations != null) gameData.rootAudioClipAnimations = new ReadOnlyList<AudioClipAnimations>(rootCollectionsAudioClipAnimations);
														else gameData.rootAudioClipAnimations = ReadOnlyList<AudioClipAnimations>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 21 groups "AudioSourceWeaponShot",
										// "AudioSourceAnimations" and "AudioSourcePrefabHits" (17
										// characters for the AudioSourcePrefab part plus 4 for
										// Hits).
										case 21:{
											switch (memberName) {
												case "AudioSourceWeaponShot":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceWeaponShot rootAudioSourceWeaponShot = this.ReadAudioSourceWeaponShot();
															if (rootCollectionsAudioSourceWeaponShot == null) rootCollectionsAudioSourceWeaponShot = new List<AudioSourceWeaponShot>();
															rootCollectionsAudioSourceWeaponShot.Add(rootAudioSourceWeaponShot);
														}
														if (rootCollectionsAudioSourceWeaponShot != null) gameData.rootAudioSourceWeaponShot = new ReadOnlyList<AudioSourceWeaponShot>(rootCollectionsAudioSourceWeaponShot);
														else gameData.rootAudioSourceWeaponShot = ReadOnlyList<AudioSourceWeaponShot>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioSourceAnimations":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourceAnimations rootAudioSourceAnimations = this.ReadAudioSourceAnimations();
															if (rootCollectionsAudioSourceAnimations == null) rootCollectionsAudioSourceAnimations = new List<AudioSourceAnimations>();
															rootCollectionsAudioSourceAnimations.Add(rootAudioSourceAnimations);
														}
														if (rootCollectionsAudioSourceAnimations != null) gameData.rootAudioSourceAnimations = new ReadOnlyList<AudioSourceAnimations>(rootCollectionsAudioSourceAnimations);
														else gameData.rootAudioSourceAnimations = ReadOnlyList<AudioSourceAnimations>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioSourcePrefabHits":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabHits rootAudioSourcePrefabHits = this.ReadAudioSourcePrefabHits();
															if (rootCollectionsAudioSourcePrefabHits == null) rootCollectionsAudioSourcePrefabHits = new List<AudioSourcePrefabHits>();
															rootCollectionsAudioSourcePrefabHits.Add(rootAudioSourcePrefabHits);
														}
														if (rootCollectionsAudioSourcePrefabHits != null) gameData.rootAudioSourcePrefabHits = new ReadOnlyList<AudioSourcePrefabHits>(rootCollectionsAudioSourcePrefabHits);
														else gameData.rootAudioSourcePrefabHits = ReadOnlyList<AudioSourcePrefabHits>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 22 holds only "AudioSourcePrefabMusic".
										case 22:{
											switch (memberName) {
												case "AudioSourcePrefabMusic":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabMusic rootAudioSourcePrefabMusic = this.ReadAudioSourcePrefabMusic();
															if (rootCollectionsAudioSourcePrefabMusic == null) rootCollectionsAudioSourcePrefabMusic = new List<AudioSourcePrefabMusic>();
															rootCollectionsAudioSourcePrefabMusic.Add(rootAudioSourcePrefabMusic);
														}
														if (rootCollectionsAudioSourcePrefabMusic != null) gameData.rootAudioSourcePrefabMusic = new ReadOnlyList<AudioSourcePrefabMusic>(rootCollectionsAudioSourcePrefabMusic);
														else gameData.rootAudioSourcePrefabMusic = ReadOnlyList<AudioSourcePrefabMusic>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 23 holds only "AudioSourcePrefabSpeech".
										case 23:{
											switch (memberName) {
												case "AudioSourcePrefabSpeech":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabSpeech rootAudioSourcePrefabSpeech = this.ReadAudioSourcePrefabSpeech();
															if (rootCollectionsAudioSourcePrefabSpeech == null) rootCollectionsAudioSourcePrefabSpeech = new List<AudioSourcePrefabSpeech>();
															rootCollectionsAudioSourcePrefabSpeech.Add(rootAudioSourcePrefabSpeech);
														}
														if (rootCollectionsAudioSourcePrefabSpeech != null) gameData.rootAudioSourcePrefabSpeech = new ReadOnlyList<AudioSourcePrefabSpeech>(rootCollectionsAudioSourcePrefabSpeech);
														else gameData.rootAudioSourcePrefabSpeech = ReadOnlyList<AudioSourcePrefabSpeech>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 24 holds only "AudioSourcePrefabAmbient".
										case 24:{
											switch (memberName) {
												case "AudioSourcePrefabAmbient":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabAmbient rootAudioSourcePrefabAmbient = this.ReadAudioSourcePrefabAmbient();
															if (rootCollectionsAudioSourcePrefabAmbient == null) rootCollectionsAudioSourcePrefabAmbient = new List<AudioSourcePrefabAmbient>();
															rootCollectionsAudioSourcePrefabAmbient.Add(rootAudioSourcePrefabAmbient);
														}
														if (rootCollectionsAudioSourcePrefabAmbient != null) gameData.rootAudioSourcePrefabAmbient = new ReadOnlyList<AudioSourcePrefabAmbient>(rootCollectionsAudioSourcePrefabAmbient);
														else gameData.rootAudioSourcePrefabAmbient = ReadOnlyList<AudioSourcePrefabAmbient>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Length 27 is the longest handled, shared by
										// "AudioSourcePrefabWeaponShot" and
										// "AudioSourcePrefabAnimations"; 17 + 10 = 27 for both.
										case 27:{
											switch (memberName) {
												case "AudioSourcePrefabWeaponShot":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabWeaponShot rootAudioSourcePrefabWeaponShot = this.ReadAudioSourcePrefabWeaponShot();
															if (rootCollectionsAudioSourcePrefabWeaponShot == null) rootCollectionsAudioSourcePrefabWeaponShot = new List<AudioSourcePrefabWeaponShot>();
															rootCollectionsAudioSourcePrefabWeaponShot.Add(rootAudioSourcePrefabWeaponShot);
														}
														if (rootCollectionsAudioSourcePrefabWeaponShot != null) gameData.rootAudioSourcePrefabWeaponShot = new ReadOnlyList<AudioSourcePrefabWeaponShot>(rootCollectionsAudioSourcePrefabWeaponShot);
														else gameData.rootAudioSourcePrefabWeaponShot = ReadOnlyList<AudioSourcePrefabWeaponShot>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												case "AudioSourcePrefabAnimations":
												{
													if (this.Node.Token != ReaderToken.Null)
													{
														this.ReadArrayBegin(true);
														while (this.Node.Token != ReaderToken.EndOfArray)
														{
															AudioSourcePrefabAnimations rootAudioSourcePrefabAnimations = this.ReadAudioSourcePrefabAnimations();
															if (rootCollectionsAudioSourcePrefabAnimations == null) rootCollectionsAudioSourcePrefabAnimations = new List<AudioSourcePrefabAnimations>();
															rootCollectionsAudioSourcePrefabAnimations.Add(rootAudioSourcePrefabAnimations);
														}
														if (rootCollectionsAudioSourcePrefabAnimations != null) gameData.rootAudioSourcePrefabAnimations = new ReadOnlyList<AudioSourcePrefabAnimations>(rootCollectionsAudioSourcePrefabAnimations);
														else gameData.rootAudioSourcePrefabAnimations = ReadOnlyList<AudioSourcePrefabAnimations>.Empty;
														this.ReadArrayEnd(true);
													}
													else
														this.NextToken();
													break;
												}
												default:
												{
													this.ReadAny(true);
													break;
												}
											}
											break;
										} 
										// Catches every length without its own case, such as 3, 9,
										// 12, 20, 25, 26 or anything above 27, and skips the value
										// whole.
										default:{
											this.ReadAny(true);
											break;
										}

									}
								}
								// Consumes the EndOfObject that ended the loop above, closing
								// Collections.
								this.ReadObjectEnd(true);
								// Returns straight from the method rather than breaking back into
								// the root loop, so nothing after the Collections object is read
								// here.
								return;
							}
						// Any root member other than Collections is skipped, including its nested
						// content, and the root loop continues.
						default:
							{
								this.ReadAny(true);
								break;
							}
					}

				}
				// Closes the root object. It is reached only when the root contains no Collections
				// member, since that branch returns before this point.
				this.ReadObjectEnd(true);
			}
		}

	}
}
