/*
 * Provides lookups over the sound documents, grouped by kind. Each kind looked up here has a table
 * keyed by id, a full list and a root list, and AudioSourcePrefabMusic and AudioSourcePrefabSpeech
 * also have a table keyed by name. The lookups come in four forms: Get throws on an unknown key,
 * Has only tests for it, Find returns null instead, and TryGet returns a bool with the match in an
 * out parameter. The VolumeSettings property resolves and caches the single root VolumeSettings
 * document. GetAllDocuments and SetLanguage walk every full list in one fixed order, yielding each
 * document or handing it a language string.
 */
namespace Assets.Scripts.Game.Sound
{
    using System;
    using System.Collections.Generic;

    public partial class SoundData
    {
        /// <summary>
        /// Tolerates a miss: an unknown id returns null rather than throwing, so callers must check
        /// the result before using it.
        /// </summary>
        public AudioClipMusic FindAudioClipMusic(string id)
        {
            // The id goes to ThrowIfNull with its parameter name before the table is read, as in
            // every id or name lookup in this file; SetLanguage does its own null check instead.
            ThrowIfNull(id, "id");
            AudioClipMusic value = null;
            this.allAudioClipMusicById.TryGetValue(id, out value);
            return value;
        }

        /// <summary>
        /// Same table read as FindAudioClipMusic, but the bool separates a miss from a match, so
        /// the caller does not have to rely on a null test.
        /// </summary>
        public bool TryGetAudioClipMusic(string id, out AudioClipMusic value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioClipMusicById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Returns the stored list itself, not a copy, so every call hands back the same instance.
        /// onlyRoot picks the separate root list, and calling GetAudioClipMusics() with no argument
        /// returns the full list.
        /// </summary>
        public ReadOnlyList<AudioClipMusic> GetAudioClipMusics(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioClipMusic;
            return this.allAudioClipMusic;
        }

        /// <summary>
        /// Strict lookup: a missing id throws ArgumentException with "id" as the parameter name and
        /// the id quoted in the message. For example, an unknown id "intro" reports Id 'intro'.
        /// </summary>
        public AudioSourcePrefabMusic GetAudioSourcePrefabMusic(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourcePrefabMusic value = null;
            if (!this.allAudioSourcePrefabMusicById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourcePrefabMusic with Id '{0}'.", id), "id");
            return value;
        }

        /// <summary>
        /// Answers only whether the id is present. Calling this before Get avoids the exception,
        /// while TryGet does the test and the fetch in one lookup.
        /// </summary>
        public bool HasAudioSourcePrefabMusic(string id)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourcePrefabMusicById.ContainsKey(id);
        }

        /// <summary>
        /// Non-throwing counterpart of GetAudioSourcePrefabMusic: an unknown id gives null.
        /// </summary>
        public AudioSourcePrefabMusic FindAudioSourcePrefabMusic(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourcePrefabMusic value = null;
            this.allAudioSourcePrefabMusicById.TryGetValue(id, out value);
            return value;
        }

        /// <summary>
        /// Tests and fetches in a single lookup; value carries a document only when the result is
        /// true.
        /// </summary>
        public bool TryGetAudioSourcePrefabMusic(string id, out AudioSourcePrefabMusic value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourcePrefabMusicById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Reads the table keyed by name, which is a separate field from the table keyed by id, so
        /// an id passed here is treated as a name. A miss throws ArgumentException with "name" as
        /// the parameter name.
        /// </summary>
        public AudioSourcePrefabMusic GetAudioSourcePrefabMusicByName(string name)
        {
            ThrowIfNull(name, "name");
            AudioSourcePrefabMusic value = null;
            if (!this.allAudioSourcePrefabMusicByName.TryGetValue(name, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourcePrefabMusic with Name '{0}'.", name), "name");
            return value;
        }

        /// <summary>
        /// Presence test against the name table only; the id table is not consulted.
        /// </summary>
        public bool HasAudioSourcePrefabMusicWithName(string name)
        {
            ThrowIfNull(name, "name");
            return this.allAudioSourcePrefabMusicByName.ContainsKey(name);
        }
        
        /// <summary>
        /// Returns null for an unknown name where GetAudioSourcePrefabMusicByName would throw.
        /// </summary>
        public AudioSourcePrefabMusic FindAudioSourcePrefabMusicByName(string name)
        {
            ThrowIfNull(name, "name");
            AudioSourcePrefabMusic value = null;
            this.allAudioSourcePrefabMusicByName.TryGetValue(name, out value);
            return value;
        }
        
        /// <summary>
        /// Name-table version of the TryGet pattern; a false result means no document is registered
        /// under that exact name.
        /// </summary>
        public bool TryGetAudioSourcePrefabMusicByName(string name, out AudioSourcePrefabMusic value)
        {
            ThrowIfNull(name, "name");
            return this.allAudioSourcePrefabMusicByName.TryGetValue(name, out value);
        }

        /// <summary>
        /// onlyRoot chooses between two stored lists. Neither list is filtered or copied on the way
        /// out.
        /// </summary>
        public ReadOnlyList<AudioSourcePrefabMusic> GetAudioSourcePrefabMusics(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioSourcePrefabMusic;
            return this.allAudioSourcePrefabMusic;
        }

        /// <summary>
        /// Throws ArgumentException for an unknown id; Find or TryGet suit callers that expect
        /// misses.
        /// </summary>
        public AudioSourceMusic GetAudioSourceMusic(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourceMusic value = null;
            if (!this.allAudioSourceMusicById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourceMusic with Id '{0}'.", id), "id");
            return value;
        }

        /// <summary>
        /// Reads only the AudioSourceMusic id table, so an id known in another kind's table still
        /// returns false here.
        /// </summary>
        public bool HasAudioSourceMusic(string id)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourceMusicById.ContainsKey(id);
        }

        /// <summary>
        /// Null on an unknown id, with the same null-argument check as the throwing form.
        /// </summary>
        public AudioSourceMusic FindAudioSourceMusic(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourceMusic value = null;
            this.allAudioSourceMusicById.TryGetValue(id, out value);
            return value;
        }

        /// <summary>
        /// The bool result is the only reliable signal of a match; value is not meaningful when it
        /// is false.
        /// </summary>
        public bool TryGetAudioSourceMusic(string id, out AudioSourceMusic value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourceMusicById.TryGetValue(id, out value);
        }

        /// <summary>
        /// With the default false, the full list is returned rather than the root list.
        /// </summary>
        public ReadOnlyList<AudioSourceMusic> GetAudioSourceMusics(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioSourceMusic;
            return this.allAudioSourceMusic;
        }

        /// <summary>
        /// Music documents use the same four lookup forms as the audio kinds above, all reading the
        /// Music id table.
        /// </summary>
        public Music GetMusic(string id)
        {
            ThrowIfNull(id, "id");
            Music value = null;
            if (!this.allMusicById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find Music with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasMusic(string id)
        {
            ThrowIfNull(id, "id");
            return this.allMusicById.ContainsKey(id);
        }

        /// <summary>
        /// An unknown id yields null, so a null result cannot tell a caller why the lookup failed.
        /// </summary>
        public Music FindMusic(string id)
        {
            ThrowIfNull(id, "id");
            Music value = null;
            this.allMusicById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetMusic(string id, out Music value)
        {
            ThrowIfNull(id, "id");
            return this.allMusicById.TryGetValue(id, out value);
        }

        /// <summary>
        /// The root and full Music lists are separate fields; onlyRoot selects which one is
        /// returned as is.
        /// </summary>
        public ReadOnlyList<Music> GetMusics(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootMusic;
            return this.allMusic;
        }

        /// <summary>
        /// UiAction lookups read their own id table; a miss throws ArgumentException naming the id.
        /// </summary>
        public UiAction GetUiAction(string id)
        {
            ThrowIfNull(id, "id");
            UiAction value = null;
            if (!this.allUiActionById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find UiAction with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasUiAction(string id)
        {
            ThrowIfNull(id, "id");
            return this.allUiActionById.ContainsKey(id);
        }

        /// <summary>
        /// Returns null for an unknown UiAction id instead of throwing.
        /// </summary>
        public UiAction FindUiAction(string id)
        {
            ThrowIfNull(id, "id");
            UiAction value = null;
            this.allUiActionById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetUiAction(string id, out UiAction value)
        {
            ThrowIfNull(id, "id");
            return this.allUiActionById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Returns the stored UiAction list chosen by onlyRoot, without copying it.
        /// </summary>
        public ReadOnlyList<UiAction> GetUiActions(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootUiAction;
            return this.allUiAction;
        }

        /// <summary>
        /// Looks up a VolumeSettings document by id. Unlike the VolumeSettings property, it works
        /// no matter how many root documents exist.
        /// </summary>
        public VolumeSettings GetVolumeSettings(string id)
        {
            ThrowIfNull(id, "id");
            VolumeSettings value = null;
            if (!this.allVolumeSettingsById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find VolumeSettings with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasVolumeSettings(string id)
        {
            ThrowIfNull(id, "id");
            return this.allVolumeSettingsById.ContainsKey(id);
        }

        /// <summary>
        /// Null on an unknown id; no caching is involved, unlike the VolumeSettings property.
        /// </summary>
        public VolumeSettings FindVolumeSettings(string id)
        {
            ThrowIfNull(id, "id");
            VolumeSettings value = null;
            this.allVolumeSettingsById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetVolumeSettings(string id, out VolumeSettings value)
        {
            ThrowIfNull(id, "id");
            return this.allVolumeSettingsById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Overloads GetVolumeSettings(string). A call with no argument binds to this bool overload
        /// and returns the full list, while GetVolumeSettings(null) binds to the string overload,
        /// because null does not convert to bool, and reaches the null check there.
        /// </summary>
        public ReadOnlyList<VolumeSettings> GetVolumeSettings(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootVolumeSettings;
            return this.allVolumeSettings;
        }

        /// <summary>
        /// Resolves the one root VolumeSettings document and caches it in theVolumeSettings. On the
        /// first access the root count decides: zero throws, one caches and returns that document,
        /// and two or more throw.
        /// </summary>
        public VolumeSettings VolumeSettings
        {
            get
            {
                // Once a document is cached it is returned without rechecking the root list, so
                // later changes to that list are not seen through this property.
                if (this.theVolumeSettings != null) return this.theVolumeSettings;
                // Failures are not cached. A throwing access leaves the field null, so the count
                // is checked again on the next access.
                switch (this.rootVolumeSettings.Count)
                {
                    case 0:
                        throw new System.InvalidOperationException("Unable to find VolumeSettings document. Please create VolumeSettings document before using this property.");
                    case 1:
                        // Stores and returns in one expression. With exactly one root,
                        // rootVolumeSettings[0] becomes the value for every later access.
                        return this.theVolumeSettings = this.rootVolumeSettings[0];
                    // Any count above one lands here, so the property throws rather than choosing
                    // among several roots.
                    default:
                        throw new System.InvalidOperationException("There is a multiple variants of VolumeSettings document. Please remove the excess before using this property.");
                }
            }
        }

        /// <summary>
        /// AudioClipSpeech has the full set of forms; an unknown id throws ArgumentException naming
        /// the id.
        /// </summary>
        public AudioClipSpeech GetAudioClipSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioClipSpeech value = null;
            if (!this.allAudioClipSpeechById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find AudioClipSpeech with Id '{0}'.", id), "id");
            return value;
        }

        /// <summary>
        /// Presence test on the AudioClipSpeech id table only.
        /// </summary>
        public bool HasAudioClipSpeech(string id)
        {
            ThrowIfNull(id, "id");
            return this.allAudioClipSpeechById.ContainsKey(id);
        }

        /// <summary>
        /// Non-throwing form; the result is null when the id is absent.
        /// </summary>
        public AudioClipSpeech FindAudioClipSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioClipSpeech value = null;
            this.allAudioClipSpeechById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetAudioClipSpeech(string id, out AudioClipSpeech value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioClipSpeechById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Returns the root or the full AudioClipSpeech list as stored, chosen by onlyRoot.
        /// </summary>
        public ReadOnlyList<AudioClipSpeech> GetAudioClipSpeeches(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioClipSpeech;
            return this.allAudioClipSpeech;
        }

        /// <summary>
        /// Strict id lookup for speech source prefabs, mirroring the music prefab lookups.
        /// </summary>
        public AudioSourcePrefabSpeech GetAudioSourcePrefabSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourcePrefabSpeech value = null;
            if (!this.allAudioSourcePrefabSpeechById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourcePrefabSpeech with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasAudioSourcePrefabSpeech(string id)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourcePrefabSpeechById.ContainsKey(id);
        }

        /// <summary>
        /// Null on an unknown id rather than an exception.
        /// </summary>
        public AudioSourcePrefabSpeech FindAudioSourcePrefabSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourcePrefabSpeech value = null;
            this.allAudioSourcePrefabSpeechById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetAudioSourcePrefabSpeech(string id, out AudioSourcePrefabSpeech value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourcePrefabSpeechById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Uses the name-keyed speech prefab table, separate from the id table; a miss throws
        /// ArgumentException with "name" as the parameter name.
        /// </summary>
        public AudioSourcePrefabSpeech GetAudioSourcePrefabSpeechByName(string name)
        {
            ThrowIfNull(name, "name");
            AudioSourcePrefabSpeech value = null;
            if (!this.allAudioSourcePrefabSpeechByName.TryGetValue(name, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourcePrefabSpeech with Name '{0}'.", name), "name");
            return value;
        }

        /// <summary>
        /// Checks the name table only, so an id string passed here is matched as a name.
        /// </summary>
        public bool HasAudioSourcePrefabSpeechWithName(string name)
        {
            ThrowIfNull(name, "name");
            return this.allAudioSourcePrefabSpeechByName.ContainsKey(name);
        }
        
        /// <summary>
        /// Returns null for an unknown name where the ByName Get would throw.
        /// </summary>
        public AudioSourcePrefabSpeech FindAudioSourcePrefabSpeechByName(string name)
        {
            ThrowIfNull(name, "name");
            AudioSourcePrefabSpeech value = null;
            this.allAudioSourcePrefabSpeechByName.TryGetValue(name, out value);
            return value;
        }
        
        /// <summary>
        /// Name-table TryGet; value holds a document only when the result is true.
        /// </summary>
        public bool TryGetAudioSourcePrefabSpeechByName(string name, out AudioSourcePrefabSpeech value)
        {
            ThrowIfNull(name, "name");
            return this.allAudioSourcePrefabSpeechByName.TryGetValue(name, out value);
        }

        /// <summary>
        /// The default false returns the full speech prefab list; true returns the separate root
        /// list.
        /// </summary>
        public ReadOnlyList<AudioSourcePrefabSpeech> GetAudioSourcePrefabSpeeches(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioSourcePrefabSpeech;
            return this.allAudioSourcePrefabSpeech;
        }

        /// <summary>
        /// Throws ArgumentException for an unknown AudioSourceSpeech id.
        /// </summary>
        public AudioSourceSpeech GetAudioSourceSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourceSpeech value = null;
            if (!this.allAudioSourceSpeechById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find AudioSourceSpeech with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasAudioSourceSpeech(string id)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourceSpeechById.ContainsKey(id);
        }

        /// <summary>
        /// Returns null on a miss, leaving the handling to the caller.
        /// </summary>
        public AudioSourceSpeech FindAudioSourceSpeech(string id)
        {
            ThrowIfNull(id, "id");
            AudioSourceSpeech value = null;
            this.allAudioSourceSpeechById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetAudioSourceSpeech(string id, out AudioSourceSpeech value)
        {
            ThrowIfNull(id, "id");
            return this.allAudioSourceSpeechById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Hands back one of two stored lists without copying it.
        /// </summary>
        public ReadOnlyList<AudioSourceSpeech> GetAudioSourceSpeeches(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootAudioSourceSpeech;
            return this.allAudioSourceSpeech;
        }

        /// <summary>
        /// Speech lookups read their own id table; a miss throws with the id in the message.
        /// </summary>
        public Speech GetSpeech(string id)
        {
            ThrowIfNull(id, "id");
            Speech value = null;
            if (!this.allSpeechById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find Speech with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasSpeech(string id)
        {
            ThrowIfNull(id, "id");
            return this.allSpeechById.ContainsKey(id);
        }

        /// <summary>
        /// Null for an unknown Speech id.
        /// </summary>
        public Speech FindSpeech(string id)
        {
            ThrowIfNull(id, "id");
            Speech value = null;
            this.allSpeechById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetSpeech(string id, out Speech value)
        {
            ThrowIfNull(id, "id");
            return this.allSpeechById.TryGetValue(id, out value);
        }

        /// <summary>
        /// onlyRoot selects the root Speech list; otherwise the full list is returned.
        /// </summary>
        public ReadOnlyList<Speech> GetSpeeches(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootSpeech;
            return this.allSpeech;
        }

        /// <summary>
        /// Strict UiSpeech lookup by id; a miss throws ArgumentException.
        /// </summary>
        public UiSpeech GetUiSpeech(string id)
        {
            ThrowIfNull(id, "id");
            UiSpeech value = null;
            if (!this.allUiSpeechById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find UiSpeech with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasUiSpeech(string id)
        {
            ThrowIfNull(id, "id");
            return this.allUiSpeechById.ContainsKey(id);
        }

        /// <summary>
        /// Non-throwing UiSpeech lookup that returns null on a miss.
        /// </summary>
        public UiSpeech FindUiSpeech(string id)
        {
            ThrowIfNull(id, "id");
            UiSpeech value = null;
            this.allUiSpeechById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetUiSpeech(string id, out UiSpeech value)
        {
            ThrowIfNull(id, "id");
            return this.allUiSpeechById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Returns the stored UiSpeech list chosen by onlyRoot.
        /// </summary>
        public ReadOnlyList<UiSpeech> GetUiSpeeches(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootUiSpeech;
            return this.allUiSpeech;
        }

        /// <summary>
        /// UiSpeechObject documents have their own id table, separate from UiSpeech, so ids are not
        /// shared between the two.
        /// </summary>
        public UiSpeechObject GetUiSpeechObject(string id)
        {
            ThrowIfNull(id, "id");
            UiSpeechObject value = null;
            if (!this.allUiSpeechObjectById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find UiSpeechObject with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasUiSpeechObject(string id)
        {
            ThrowIfNull(id, "id");
            return this.allUiSpeechObjectById.ContainsKey(id);
        }

        /// <summary>
        /// Returns null when no UiSpeechObject has the id.
        /// </summary>
        public UiSpeechObject FindUiSpeechObject(string id)
        {
            ThrowIfNull(id, "id");
            UiSpeechObject value = null;
            this.allUiSpeechObjectById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetUiSpeechObject(string id, out UiSpeechObject value)
        {
            ThrowIfNull(id, "id");
            return this.allUiSpeechObjectById.TryGetValue(id, out value);
        }

        /// <summary>
        /// Root or full UiSpeechObject list, returned as stored.
        /// </summary>
        public ReadOnlyList<UiSpeechObject> GetUiSpeechObjects(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootUiSpeechObject;
            return this.allUiSpeechObject;
        }

        /// <summary>
        /// Strict UiScreenSound lookup; a miss throws ArgumentException naming the id.
        /// </summary>
        public UiScreenSound GetUiScreenSound(string id)
        {
            ThrowIfNull(id, "id");
            UiScreenSound value = null;
            if (!this.allUiScreenSoundById.TryGetValue(id, out value)) throw new System.ArgumentException(string.Format("Unable find UiScreenSound with Id '{0}'.", id), "id");
            return value;
        }

        public bool HasUiScreenSound(string id)
        {
            ThrowIfNull(id, "id");
            return this.allUiScreenSoundById.ContainsKey(id);
        }

        /// <summary>
        /// Null for an unknown UiScreenSound id.
        /// </summary>
        public UiScreenSound FindUiScreenSound(string id)
        {
            ThrowIfNull(id, "id");
            UiScreenSound value = null;
            this.allUiScreenSoundById.TryGetValue(id, out value);
            return value;
        }

        public bool TryGetUiScreenSound(string id, out UiScreenSound value)
        {
            ThrowIfNull(id, "id");
            return this.allUiScreenSoundById.TryGetValue(id, out value);
        }

        /// <summary>
        /// The last kind's list accessor, following the same onlyRoot rule as the others.
        /// </summary>
        public ReadOnlyList<UiScreenSound> GetUiScreenSounds(bool onlyRoot = false)
        {
            if (onlyRoot) return this.rootUiScreenSound;
            return this.allUiScreenSound;
        }

        /// <summary>
        /// Iterator method: no list is read until enumeration starts, and each list is read when
        /// the loop reaches it. Changes made between the call and enumeration are therefore seen.
        /// Only the full lists are walked, so a root document appears through its full list rather
        /// than through a separate root pass.
        /// </summary>
        public IEnumerable<Document> GetAllDocuments()
        {
            // The weapon shot group opens the sequence, with the prefab list first, then sources,
            // clips and shots.
            foreach (var entry in this.allAudioSourcePrefabWeaponShot)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceWeaponShot)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioClipWeaponShot)
            {
                yield return entry;
            }

            foreach (var entry in this.allWeaponShoot)
            {
                yield return entry;
            }

            // Global settings come between the weapon shot group and the UI group.
            foreach (var entry in this.allGlobalSettings)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabUi)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioClipUi)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceUi)
            {
                yield return entry;
            }

            foreach (var entry in this.allUi)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabAmbient)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioClipAmbient)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceAmbient)
            {
                yield return entry;
            }

            foreach (var entry in this.allAmbient)
            {
                yield return entry;
            }

            // In the animation and hit groups the clip list comes before the prefab list, the
            // reverse of the weapon, UI and ambient groups; SetLanguage keeps the same order.
            foreach (var entry in this.allAudioClipAnimations)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabAnimations)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceAnimations)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioClipHits)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabHits)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceHits)
            {
                yield return entry;
            }

            // The animation and hit documents follow all six of their audio lists rather than
            // sitting beside them.
            foreach (var entry in this.allAnimations)
            {
                yield return entry;
            }

            foreach (var entry in this.allHits)
            {
                yield return entry;
            }

            // The music group is walked clip, prefab, source, then Music, matching the order of
            // its lookups above.
            foreach (var entry in this.allAudioClipMusic)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabMusic)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceMusic)
            {
                yield return entry;
            }

            foreach (var entry in this.allMusic)
            {
                yield return entry;
            }

            foreach (var entry in this.allUiAction)
            {
                yield return entry;
            }

            // Every VolumeSettings document is yielded here, not only the one the VolumeSettings
            // property returns.
            foreach (var entry in this.allVolumeSettings)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioClipSpeech)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourcePrefabSpeech)
            {
                yield return entry;
            }

            foreach (var entry in this.allAudioSourceSpeech)
            {
                yield return entry;
            }

            foreach (var entry in this.allSpeech)
            {
                yield return entry;
            }

            foreach (var entry in this.allUiSpeech)
            {
                yield return entry;
            }

            foreach (var entry in this.allUiSpeechObject)
            {
                yield return entry;
            }

            // UiScreenSound closes the sequence, so it is the last kind a consumer sees.
            foreach (var entry in this.allUiScreenSound)
            {
                yield return entry;
            }
        }

        /// <summary>
        /// Pushes the language to every document by walking the same full lists, in the same order,
        /// as GetAllDocuments. If an entry throws, the entries already visited keep the new
        /// language and the rest keep their old one, because nothing is rolled back.
        /// </summary>
        public void SetLanguage(string language)
        {
            // Checked before any loop runs, so a null language leaves every document untouched
            // instead of failing partway through.
            if (language == null) throw new ArgumentNullException("language");
            // Visits the weapon shot group first, as GetAllDocuments does.
            foreach (var entry in this.allAudioSourcePrefabWeaponShot)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceWeaponShot)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipWeaponShot)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allWeaponShoot)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allGlobalSettings)
            {
                // Global settings documents receive the language too, not only the audio
                // documents.
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabUi)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipUi)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceUi)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allUi)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabAmbient)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipAmbient)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceAmbient)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAmbient)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipAnimations)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabAnimations)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceAnimations)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipHits)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabHits)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceHits)
            {
                entry.SetLanguage(language);
            }

            // Animation and hit documents are updated after all their audio lists, as in
            // GetAllDocuments.
            foreach (var entry in this.allAnimations)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allHits)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipMusic)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabMusic)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceMusic)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allMusic)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allUiAction)
            {
                entry.SetLanguage(language);
            }

            // Every VolumeSettings document is updated, including any that the VolumeSettings
            // property would not return.
            foreach (var entry in this.allVolumeSettings)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioClipSpeech)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourcePrefabSpeech)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allAudioSourceSpeech)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allSpeech)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allUiSpeech)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allUiSpeechObject)
            {
                entry.SetLanguage(language);
            }

            foreach (var entry in this.allUiScreenSound)
            {
                // UiScreenSound entries are updated last; once this loop ends, every full list has
                // received the language.
                entry.SetLanguage(language);
            }
        }
    }
}
