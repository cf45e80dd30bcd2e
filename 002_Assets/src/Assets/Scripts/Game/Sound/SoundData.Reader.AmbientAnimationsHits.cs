/*
 * Turns a stream of reader tokens into sound configuration entities for ambient sources,
 * animation-driven sources and hit sounds, one object per method call. Every method follows the
 * same pattern: it creates an empty instance, consumes the object-begin token, then loops over
 * members at the shared Node cursor until EndOfObject. Inside the loop it fills known attributes
 * and steps over unknown ones with ReadAny, and after the loop it finishes with ReadObjectEnd.
 * Attribute names are matched first by length in a switch and then by exact, case-sensitive string
 * comparison. ReadAmbient calls ReadAudioSourceAmbient for each element of its nested list, and
 * ReadAudioSourceAnimations keeps references to clip and prefab entities obtained through
 * ReadReference.
 */
namespace Assets.Scripts.Game.Sound {
    using System;
    using System.Collections.Generic;
    
    
    public partial class SoundData {
        // Private common base class for entity readers
        private abstract partial class Reader {
            
            // Reads object of 'Ambient' type
            private Ambient ReadAmbient() {
                // The instance starts with whatever its constructor leaves. Any attribute that
                // never appears in the input, required or not, keeps that value, because this
                // method only rejects an explicit null and never checks that an attribute was
                // present.
                Ambient instance = new Ambient();
                // Consuming the opening token puts Node on the first member, or directly on
                // EndOfObject for an empty object. In that case the loop body never runs and the
                // bare instance is returned.
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    // ReadMember hands back the member name and leaves Node on that member's
                    // value, which is why each case below inspects Node.Token instead of reading
                    // another token first.
                    string attributeName = this.ReadMember(true);
                    // Switching on the name length is a cheap prefilter: only names of length 2,
                    // 7, 12, 13 or 14 reach a string comparison. For example "Id" has length 2 and
                    // is compared. "id" also has length 2 but fails the case-sensitive comparison
                    // and is skipped. "Identifier" has length 10 and goes straight to default.
                    switch (attributeName.Length) {
                        case 2:
                            // Id is required: an explicit null throws, while any other non-value
                            // token is reported as an unexpected token below.
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'Ambient'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    // Anything other than Null or Value, such as the start of a
                                    // nested object or array, ends the whole read with the
                                    // exception built by UnexpectedToken for the expected kind
                                    // Value.
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                // If Id appears twice, the second assignment overwrites the first,
                                // so the last occurrence wins. The same holds for every scalar
                                // attribute in this file.
                                instance.Id = this.Node.AsString;
                                // Advancing past the value is what lets the next loop iteration
                                // start on a member name. Without it ReadMember would be called
                                // while Node still sits on this value.
                                this.NextToken();
                                break;
                            }
                            // A length-2 name that is not Id still has its value stepped over by
                            // ReadAny, so the loop can continue with the next member.
                            this.ReadAny(true);
                            break;
                        case 7:
                            // Comment is optional: a null is consumed with NextToken and the field
                            // keeps its constructor value, unlike Id, where a null throws.
                            if ((attributeName == "Comment")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Comment = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 12:
                            // AudioSources is optional as a whole: a null in place of the array
                            // leaves the field untouched. An array that is present may not contain
                            // null elements, though.
                            if ((attributeName == "AudioSources")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Items are collected in a mutable list and only wrapped in a
                                // ReadOnlyList after the array loop finishes. An empty array
                                // therefore yields an empty ReadOnlyList instead of leaving the
                                // field untouched.
                                List<AudioSourceAmbient> list = new List<AudioSourceAmbient>();
                                this.ReadArrayBegin(true);
                                // Parse the list
                                while ((this.Node.Token != SoundData.ReaderToken.EndOfArray)) {
                                    // A null element throws immediately, so one bad item aborts
                                    // reading the whole Ambient instead of being dropped from the
                                    // list.
                                    if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                        throw new System.InvalidOperationException(@"A null value is deserialized instead of instance of 'AudioSourceAmbient' in 'AudioSources' attribute in entity 'Ambient'.");
                                    }
                                    // Read the list item
                                    AudioSourceAmbient listItem = this.ReadAudioSourceAmbient();
                                    list.Add(listItem);
                                }
                                // A repeated AudioSources attribute builds a fresh list and
                                // replaces the earlier one instead of appending to it.
                                instance.AudioSources = new ReadOnlyList<AudioSourceAmbient>(list);
                                // The array is closed after the assignment. If closing fails, the
                                // exception still propagates and the partly filled local instance
                                // is never returned.
                                this.ReadArrayEnd(true);
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        // TimeToPlayMin and TimeToPlayMax both have length 13 and share this case,
                        // tested one after the other. Both are required and both are read as
                        // 32-bit integers with AsInt32.
                        case 13:
                            if ((attributeName == "TimeToPlayMin")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Integer' for required attribute 'TimeToPlayMin' in entity 'Ambient'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.TimeToPlayMin = this.Node.AsInt32;
                                this.NextToken();
                                break;
                            }
                            // No relation between TimeToPlayMin and TimeToPlayMax is checked here,
                            // so a minimum of 10 with a maximum of 5 is stored exactly as given.
                            if ((attributeName == "TimeToPlayMax")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Integer' for required attribute 'TimeToPlayMax' in entity 'Ambient'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.TimeToPlayMax = this.Node.AsInt32;
                                this.NextToken();
                                break;
                            }
                            // Any other 13-character name, such as TimeToPlayMid, falls through
                            // both comparisons and is skipped.
                            this.ReadAny(true);
                            break;
                        case 14:
                            // MaxSoundsCount is the only length-14 attribute of Ambient and is
                            // required. A null throws, and a present value is read as a 32-bit
                            // integer.
                            if ((attributeName == "MaxSoundsCount")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Integer' for required attribute 'MaxSoundsCount' in entity 'Ambient'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.MaxSoundsCount = this.Node.AsInt32;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        // Names whose length matches no case, for example the 4-character Name,
                        // are skipped here, since Ambient reads no such attribute.
                        default:
                            this.ReadAny(true);
                            break;
                    }
                }
                // The closing token is consumed only after the loop has seen EndOfObject, so the
                // caller resumes from whatever follows this object.
                this.ReadObjectEnd(true);
                return instance;
            }
            
            // Reads object of 'AudioClipAnimations' type
            private AudioClipAnimations ReadAudioClipAnimations() {
                // AudioClipAnimations reads only Id and Name; every other member is skipped with
                // ReadAny.
                AudioClipAnimations instance = new AudioClipAnimations();
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    string attributeName = this.ReadMember(true);
                    switch (attributeName.Length) {
                        case 2:
                            // For this entity Id is required and Name is optional. This differs
                            // from AudioSourcePrefabAnimations, where both are required.
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Id = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            // A length-2 member other than Id, such as "ID", fails the exact match
                            // and is stepped over with ReadAny.
                            this.ReadAny(true);
                            break;
                        case 4:
                            // A null Name is consumed and ignored, so the field keeps its
                            // constructor value.
                            if ((attributeName == "Name")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Name = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            // Likewise, a 4-character name such as "name" fails the case-sensitive
                            // match and is skipped.
                            this.ReadAny(true);
                            break;
                        default:
                            this.ReadAny(true);
                            break;
                    }
                }
                // An empty object is accepted and returned with constructor values, since nothing
                // checks that Id was actually present.
                this.ReadObjectEnd(true);
                return instance;
            }
            
            // Reads object of 'AudioSourcePrefabAnimations' type
            private AudioSourcePrefabAnimations ReadAudioSourcePrefabAnimations() {
                // Same reading pattern as ReadAudioClipAnimations, with one difference: Name is
                // required here, so a null Name throws instead of being skipped.
                AudioSourcePrefabAnimations instance = new AudioSourcePrefabAnimations();
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    string attributeName = this.ReadMember(true);
                    switch (attributeName.Length) {
                        case 2:
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Id = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 4:
                            // Name must arrive as a non-null plain value; an object or array in
                            // its place is reported by UnexpectedToken.
                            if ((attributeName == "Name")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Name = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        default:
                            this.ReadAny(true);
                            break;
                    }
                }
                this.ReadObjectEnd(true);
                return instance;
            }
            
            // Reads object of 'AudioSourceAnimations' type
            private AudioSourceAnimations ReadAudioSourceAnimations() {
                // AudioSourceAnimations has the most attributes in this file, so several lengths
                // hold two names each: Pitch and Delay (5), Volume and FadeIn (6), AudioClips and
                // MixerGroup (10), PitchRandMin and PitchRandMax (12), VolumeRandMin and
                // VolumeRandMax (13).
                AudioSourceAnimations instance = new AudioSourceAnimations();
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    string attributeName = this.ReadMember(true);
                    switch (attributeName.Length) {
                        case 2:
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Id = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 5:
                            // Pitch is a required number read as a single-precision float through
                            // AsSingle.
                            if ((attributeName == "Pitch")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'Pitch' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Pitch = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            // Delay shares length 5 with Pitch but is optional: a null is consumed
                            // and the delay keeps its constructor value.
                            if ((attributeName == "Delay")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Delay = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 6:
                            // Volume is required; a null throws before any conversion is
                            // attempted.
                            if ((attributeName == "Volume")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'Volume' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Volume = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            // FadeIn, and FadeOut below, are optional floats. A null leaves them
                            // at their constructor values.
                            if ((attributeName == "FadeIn")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.FadeIn = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 7:
                            if ((attributeName == "FadeOut")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.FadeOut = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 8:
                            // IsLooped is required and read with AsBoolean, so it must arrive as a
                            // plain value token, not null.
                            if ((attributeName == "IsLooped")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Logical' for required attribute 'IsLooped' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.IsLooped = this.Node.AsBoolean;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 10:
                            // AudioClips is required, unlike AudioSources in ReadAmbient: even a
                            // null in place of the whole array throws. An empty array is still
                            // accepted and gives an empty list.
                            if ((attributeName == "AudioClips")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'ReferenceList' for required attribute 'AudioClips' in entity 'AudioSourceAnimations'.");
                                }
                                // Elements are references to AudioClipAnimations entities, not the
                                // entities themselves. Each one is read by ReadReference and the
                                // collected list is stored in AudioClips_Reference.
                                List<Reference<AudioClipAnimations>> list = new List<Reference<AudioClipAnimations>>();
                                this.ReadArrayBegin(true);
                                // Parse the list
                                while ((this.Node.Token != SoundData.ReaderToken.EndOfArray)) {
                                    if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                        throw new System.InvalidOperationException("A null value is deserialized instead of reference to " +
                                                "\'Reference<AudioClipAnimations>\' in \'AudioClips\' attribute in entity " +
                                                "\'AudioSourceAnimations\'.");
                                    }
                                    // Read the list item
                                    Reference<AudioClipAnimations> listItem = this.ReadReference<AudioClipAnimations>(true);
                                    list.Add(listItem);
                                }
                                instance.AudioClips_Reference = new ReadOnlyList<Reference<AudioClipAnimations>>(list);
                                this.ReadArrayEnd(true);
                                break;
                            }
                            // MixerGroup shares length 10 with AudioClips and is an optional
                            // string.
                            if ((attributeName == "MixerGroup")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.MixerGroup = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 11:
                            // DisplayName is the only length-11 attribute and is optional.
                            if ((attributeName == "DisplayName")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.DisplayName = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 12:
                            // PitchRandMin and PitchRandMax are both required floats. Their order
                            // is not checked, so a minimum of 1.2 and a maximum of 0.8 are stored
                            // as read.
                            if ((attributeName == "PitchRandMin")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'PitchRandMin' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.PitchRandMin = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            if ((attributeName == "PitchRandMax")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'PitchRandMax' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.PitchRandMax = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 13:
                            // VolumeRandMin and VolumeRandMax follow the same rule as the pitch
                            // bounds: both are required, both are read with AsSingle, and they are
                            // not compared with each other.
                            if ((attributeName == "VolumeRandMin")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMin' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.VolumeRandMin = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            if ((attributeName == "VolumeRandMax")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Number' for required attribute 'VolumeRandMax' in entity 'AudioSourceAnimations'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.VolumeRandMax = this.Node.AsSingle;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 17:
                            // AudioSourcePrefab is a single required reference to an
                            // AudioSourcePrefabAnimations entity.
                            if ((attributeName == "AudioSourcePrefab")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Reference' for required attribute 'AudioSourcePrefab' in entity 'AudioSourceAnimations'.");
                                }
                                // Unlike the scalar cases, there is no Value-token check and no
                                // NextToken afterwards. ReadReference is relied on to handle the
                                // token and advance past the reference before the next member is
                                // read.
                                instance.AudioSourcePrefab_Reference = this.ReadReference<AudioSourcePrefabAnimations>(true);
                                break;
                            }
                            // Other 17-character names fail the comparison and are skipped.
                            this.ReadAny(true);
                            break;
                        default:
                            // Names whose length appears in no case, such as the 9-character
                            // LoopCount, end up here and are stepped over.
                            this.ReadAny(true);
                            break;
                    }
                }
                this.ReadObjectEnd(true);
                return instance;
            }
            
            // Reads object of 'AudioClipHits' type
            private AudioClipHits ReadAudioClipHits() {
                // AudioClipHits mirrors AudioClipAnimations: Id is required, Name is optional, and
                // everything else is skipped.
                AudioClipHits instance = new AudioClipHits();
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    string attributeName = this.ReadMember(true);
                    switch (attributeName.Length) {
                        case 2:
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioClipHits'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Id = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 4:
                            // An explicit null Name is accepted and leaves the field at its
                            // constructor value.
                            if ((attributeName == "Name")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    this.NextToken();
                                    break;
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Name = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        default:
                            this.ReadAny(true);
                            break;
                    }
                }
                // An AudioClipHits object with no members at all is accepted and returned with the
                // constructor values of Id and Name.
                this.ReadObjectEnd(true);
                return instance;
            }
            
            // Reads object of 'AudioSourcePrefabHits' type
            private AudioSourcePrefabHits ReadAudioSourcePrefabHits() {
                // AudioSourcePrefabHits mirrors AudioSourcePrefabAnimations: both Id and Name are
                // required, and a null for either throws InvalidOperationException.
                AudioSourcePrefabHits instance = new AudioSourcePrefabHits();
                this.ReadObjectBegin(true);
                // Read attributes and fill in instance data
                while ((this.Node.Token != SoundData.ReaderToken.EndOfObject)) {
                    string attributeName = this.ReadMember(true);
                    switch (attributeName.Length) {
                        case 2:
                            if ((attributeName == "Id")) {
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Id' in entity 'AudioSourcePrefabHits'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Id = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        case 4:
                            if ((attributeName == "Name")) {
                                // This null check is the only difference from ReadAudioClipHits,
                                // which accepts a null Name.
                                if ((this.Node.Token == SoundData.ReaderToken.Null)) {
                                    throw new System.InvalidOperationException(@"A null value is deserialized instead of 'Text' for required attribute 'Name' in entity 'AudioSourcePrefabHits'.");
                                }
                                // Node is an expected value token. 
                                // Fill the member with data from value node.
                                if ((this.Node.Token != SoundData.ReaderToken.Value)) {
                                    throw SoundData.ReaderException.UnexpectedToken(this, SoundData.ReaderToken.Value);
                                }
                                instance.Name = this.Node.AsString;
                                this.NextToken();
                                break;
                            }
                            this.ReadAny(true);
                            break;
                        default:
                            this.ReadAny(true);
                            break;
                    }
                }
                this.ReadObjectEnd(true);
                // The returned instance carries the last value seen for each recognised attribute
                // and constructor values for the rest.
                return instance;
            }
        }
    }
}
