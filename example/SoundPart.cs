using System;
using System.IO;
using System.Linq;
using Assets.Scripts.Game.Sound;
using Game.Tactical.View;
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The sound data: loads the shipped JSON file (or the file and format given on the command line), prints the counts
	/// per collection and some lookups, loads the same documents written as BSON, XML and MessagePack, and plays the
	/// AbilityAugieAnt animation sound through the sound player.
	/// </summary>
	public static class SoundPart
	{
		public static void Run(String[] args)
		{
			Console.WriteLine("== Sound data");
			var path = Path.Combine(AppContext.BaseDirectory, SoundManager.DataFile);
			var format = SoundData.Format.Json;
			if (args.Length >= 2)
			{
				path = args[0];
				format = (SoundData.Format)Enum.Parse(typeof(SoundData.Format), args[1], true);
			}

			SoundData data;
			using (var stream = File.OpenRead(path))
				data = new SoundData(stream, format);
			Console.WriteLine("{0} ({1}): {2}", path, format, Counts(data));

			if (args.Length < 2)
			{
				// Ids of the shipped file: a file given on the command line need not hold them.
				Console.WriteLine("GetAnimations(\"AbilityAugieAnt\"): {0} audio source(s), clips {1}", data.GetAnimations("AbilityAugieAnt").AudioSources.Count,
					String.Join(", ", data.GetAnimations("AbilityAugieAnt").AudioSources.SelectMany(s => s.AudioClips).Select(c => c.Name)));
				Console.WriteLine("GetAudioSourcePrefabAnimationsByName(\"AnimationAudioSource\"): Id {0}", data.GetAudioSourcePrefabAnimationsByName("AnimationAudioSource").Id);
			}
			Console.WriteLine("FindAnimations(\"NoSuchAnimation\"): {0}", data.FindAnimations("NoSuchAnimation") == null ? "null" : "found");
			try
			{
				data.GetAnimations("NoSuchAnimation");
			}
			catch (ArgumentException error)
			{
				Console.WriteLine("GetAnimations(\"NoSuchAnimation\"): {0}: {1}", error.GetType().Name, error.Message);
			}

			if (args.Length < 2)
			{
				// The same documents in the other formats: written here from the JSON file, then loaded from those files.
				var json = File.ReadAllText(path);
				var folder = Path.Combine(Path.GetTempPath(), "sound-data-example");
				Directory.CreateDirectory(folder);
				foreach (var other in new[] { SoundData.Format.Bson, SoundData.Format.Xml, SoundData.Format.MessagePack })
				{
					var file = Path.Combine(folder, "SoundData." + other.ToString().ToLowerInvariant());
					File.WriteAllBytes(file, SoundFormats.Write(json, other));
					using (var stream = File.OpenRead(file))
						Console.WriteLine("{0} ({1}): {2}", file, other, Counts(new SoundData(stream, other)));
				}
			}

			// The host's part: a scene with the sound manager, which loads the game's sound data when it is added (Awake).
			var soundManager = new GameObject("SoundManager").AddComponent<SoundManager>();
			Console.WriteLine("SoundManager.IsReady: {0}", SoundManager.IsReady);
			var owner = new GameObject("Augie").AddComponent<Character>();
			owner.transform.position = new Vector3(3f, 0f, 2f);
			// The engine's AudioSource writes what it plays.
			new AnimationSoundPlayer().PlayAnimation(owner, SoundAnimations.AbilityAugieAnt.ToString());
			UnityEngine.Object.Destroy(owner.gameObject);
			UnityEngine.Object.Destroy(soundManager.gameObject);
			EngineLoop.RunFrame();
		}

		// Documents per collection, embedded documents included.
		static String Counts(SoundData data)
		{
			return String.Join(", ", data.GetAllDocuments().GroupBy(d => d.GetType().Name).Select(g => g.Key + " " + g.Count()));
		}
	}
}
