/*
 * Loads one small set of sound documents through SoundData and checks what the loaded data
 * exposes. Load first converts the JSON text to the requested format with SoundFormats.Write, then
 * reads it back. The tests cover the values read in each format, references resolved to the
 * documents of their ids, embedded documents kept out of the top-level lists, and lookups by id
 * and by name. They also cover the errors raised for required nulls, unexpected tokens, missing
 * references and writes after loading.
 */
using System;
using System.IO;
using Assets.Scripts.Game.Sound;
using Example;
using Xunit;

namespace Tests.Sound
{
	public class SoundDataTests
	{
		// Two clips and a prefab referenced from an audio source embedded in an Animations document.
		const String Documents = @"{ ""Collections"": {
			""AudioSourcePrefabAnimations"": [ { ""Id"": ""Source"", ""Name"": ""AnimationAudioSource"" } ],
			""AudioClipAnimations"": [ { ""Id"": ""Bite2"", ""Name"": ""bite_2"" }, { ""Id"": ""Bite1"", ""Name"": ""bite_1"" } ],
			""Animations"": [ { ""Id"": ""AbilityAugieAnt"", ""Comment"": null, ""AudioSources"": [ {
				""Id"": ""Bite"", ""Pitch"": 1.25, ""PitchRandMin"": -0.5, ""PitchRandMax"": 0.5, ""Volume"": 0.75, ""VolumeRandMin"": 0, ""VolumeRandMax"": 0,
				""Delay"": null, ""IsLooped"": true, ""Unknown"": [ { ""a"": [ 1, null ] } ],
				""AudioClips"": [ { ""Id"": ""Bite1"" }, { ""Id"": ""Bite2"" } ], ""AudioSourcePrefab"": { ""Id"": ""Source"" } } ] } ]
		} }";

		internal static SoundData Load(String json, SoundData.Format format = SoundData.Format.Json)
		{
			return new SoundData(new MemoryStream(SoundFormats.Write(json, format)), format);
		}

		[Theory]
		[InlineData(SoundData.Format.Json)]
		[InlineData(SoundData.Format.Bson)]
		[InlineData(SoundData.Format.Xml)]
		[InlineData(SoundData.Format.MessagePack)]
		public void EachFormat_LoadsTheSameDocuments(SoundData.Format format)
		{
			var data = Load(Documents, format);

			var animation = Assert.Single(data.GetAnimations());
			Assert.Equal("AbilityAugieAnt", animation.Id);
			Assert.Null(animation.Comment);
			var source = Assert.Single(animation.AudioSources);
			// A single tuple compares every scalar at once. Delay is given as JSON null and reads
			// back as a null Single?, and the Unknown member, with its nested arrays and nulls,
			// must load without error.
			Assert.Equal(("Bite", 1.25f, -0.5f, 0.5f, 0.75f, true, (Single?)null), (source.Id, source.Pitch, source.PitchRandMin, source.PitchRandMax, source.Volume, source.IsLooped, source.Delay));
			Assert.Equal(new[] { "bite_1", "bite_2" }, new[] { source.AudioClips[0].Name, source.AudioClips[1].Name });
			Assert.Equal("AnimationAudioSource", source.AudioSourcePrefab.Name);
			// In the JSON Bite2 comes before Bite1, yet this list returns Bite1 first.
			Assert.Equal(new[] { "Bite1", "Bite2" }, new[] { data.GetAudioClipAnimations()[0].Id, data.GetAudioClipAnimations()[1].Id });
		}

		[Fact]
		public void References_ResolveToTheDocumentsOfTheirIds()
		{
			var data = Load(Documents);

			var source = data.GetAudioSourceAnimations("Bite");
			Assert.Same(data.GetAudioClipAnimations("Bite1"), source.AudioClips[0]);
			Assert.Same(data.GetAudioSourcePrefabAnimations("Source"), source.AudioSourcePrefab);
			// Pointing the prefab reference at an id that no document has makes loading itself
			// fail with ArgumentException.
			Assert.Throws<ArgumentException>(() => Load(Documents.Replace(@"{ ""Id"": ""Source"" }", @"{ ""Id"": ""Missing"" }")));
		}

		[Fact]
		public void EmbeddedDocuments_AreInTheAllListsOnly()
		{
			var data = Load(Documents);

			// Passing true returns only top-level documents. The source exists only inside the
			// animation, so it is absent there but present in the full list, while the top-level
			// animation appears in both.
			Assert.Empty(data.GetAudioSourceAnimations(true));
			Assert.Equal("Bite", Assert.Single(data.GetAudioSourceAnimations()).Id);
			Assert.Single(data.GetAnimations(true));
		}

		[Fact]
		public void Lookups_ByIdAndByName()
		{
			var data = Load(Documents);

			Assert.Equal("AbilityAugieAnt", data.GetAnimations("AbilityAugieAnt").Id);
			// A missing id throws ArgumentException naming the parameter "id", whereas Find
			// returns null and Has and TryGet return false. A null id throws ArgumentNullException
			// in both Get and Find.
			Assert.Equal("id", Assert.Throws<ArgumentException>(() => data.GetAnimations("Missing")).ParamName);
			Assert.Throws<ArgumentNullException>(() => data.GetAnimations((String)null));
			Assert.Throws<ArgumentNullException>(() => data.FindAnimations(null));
			Assert.Null(data.FindAnimations("Missing"));
			Assert.True(data.HasAnimations("AbilityAugieAnt"));
			Assert.False(data.HasAnimations("Missing"));
			Assert.True(data.TryGetAnimations("AbilityAugieAnt", out var found));
			Assert.Same(data.GetAnimations("AbilityAugieAnt"), found);
			Assert.False(data.TryGetAnimations("Missing", out found));

			Assert.Equal("Source", data.GetAudioSourcePrefabAnimationsByName("AnimationAudioSource").Id);
			// The by-name lookup matches only Name, so the prefab's Id "Source" is not found as a
			// name.
			Assert.Equal("name", Assert.Throws<ArgumentException>(() => data.GetAudioSourcePrefabAnimationsByName("Source")).ParamName);
			Assert.Null(data.FindAudioSourcePrefabAnimationsByName("Source"));
		}

		[Fact]
		public void RequiredMemberGivenAsNull_Throws()
		{
			// Pitch is required, so an explicit null throws, and the message names the member.
			var error = Assert.Throws<InvalidOperationException>(() => Load(Documents.Replace(@"""Pitch"": 1.25", @"""Pitch"": null")));

			Assert.Contains("'Pitch'", error.Message);
		}

		[Fact]
		public void UnexpectedToken_ThrowsReaderExceptionWithItsPosition()
		{
			var error = Assert.Throws<SoundData.ReaderException>(() => Load(Documents.Replace(@"""Volume"": 0.75", @"""Volume"": [ 0.75 ]")));

			// The array that replaces Volume sits on the fifth line of Documents, counting the
			// opening line as one, and the message names the BeginArray token found there.
			Assert.Equal(5, error.LineNumber);
			Assert.Contains("BeginArray", error.Message);
		}

		[Fact]
		public void Documents_AreReadOnlyAfterLoading()
		{
			var data = Load(Documents);

			Assert.Throws<InvalidOperationException>(() => data.GetAnimations("AbilityAugieAnt").Comment = "changed");
		}
	}
}
