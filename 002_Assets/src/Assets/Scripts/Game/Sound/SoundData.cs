using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace Assets.Scripts.Game.Sound {
	[GeneratedCode("Charon", "2018.1.1.0")]
	public partial class SoundData {
		public ReadOnlyCollection<String> SupportedLanguages { get { return this.languages; } }
		readonly ReadOnlyCollection<String> languages = new ReadOnlyCollection<string>(new[] { "en-US" });
		ReadOnlyList<AudioSourcePrefabWeaponShot> rootAudioSourcePrefabWeaponShot;
		ReadOnlyList<AudioSourcePrefabWeaponShot> allAudioSourcePrefabWeaponShot;
		ReadOnlyDictionary<String, AudioSourcePrefabWeaponShot> allAudioSourcePrefabWeaponShotById;
		ReadOnlyDictionary<String, AudioSourcePrefabWeaponShot> allAudioSourcePrefabWeaponShotByName;
		ReadOnlyList<AudioSourceWeaponShot> rootAudioSourceWeaponShot;
		ReadOnlyList<AudioSourceWeaponShot> allAudioSourceWeaponShot;
		ReadOnlyDictionary<String, AudioSourceWeaponShot> allAudioSourceWeaponShotById;
		ReadOnlyList<AudioClipWeaponShot> rootAudioClipWeaponShot;
		ReadOnlyList<AudioClipWeaponShot> allAudioClipWeaponShot;
		ReadOnlyDictionary<String, AudioClipWeaponShot> allAudioClipWeaponShotById;
		ReadOnlyList<WeaponShoot> rootWeaponShoot;
		ReadOnlyList<WeaponShoot> allWeaponShoot;
		ReadOnlyDictionary<String, WeaponShoot> allWeaponShootById;
		ReadOnlyList<GlobalSettings> rootGlobalSettings;
		ReadOnlyList<GlobalSettings> allGlobalSettings;
		ReadOnlyDictionary<String, GlobalSettings> allGlobalSettingsById;
		ReadOnlyList<AudioSourcePrefabUi> rootAudioSourcePrefabUi;
		ReadOnlyList<AudioSourcePrefabUi> allAudioSourcePrefabUi;
		ReadOnlyDictionary<String, AudioSourcePrefabUi> allAudioSourcePrefabUiById;
		ReadOnlyDictionary<String, AudioSourcePrefabUi> allAudioSourcePrefabUiByName;
		ReadOnlyList<AudioClipUi> rootAudioClipUi;
		ReadOnlyList<AudioClipUi> allAudioClipUi;
		ReadOnlyDictionary<String, AudioClipUi> allAudioClipUiById;
		ReadOnlyList<AudioSourceUi> rootAudioSourceUi;
		ReadOnlyList<AudioSourceUi> allAudioSourceUi;
		ReadOnlyDictionary<String, AudioSourceUi> allAudioSourceUiById;
		ReadOnlyList<Ui> rootUi;
		ReadOnlyList<Ui> allUi;
		ReadOnlyDictionary<String, Ui> allUiById;
		ReadOnlyList<AudioSourcePrefabAmbient> rootAudioSourcePrefabAmbient;
		ReadOnlyList<AudioSourcePrefabAmbient> allAudioSourcePrefabAmbient;
		ReadOnlyDictionary<String, AudioSourcePrefabAmbient> allAudioSourcePrefabAmbientById;
		ReadOnlyDictionary<String, AudioSourcePrefabAmbient> allAudioSourcePrefabAmbientByName;
		ReadOnlyList<AudioClipAmbient> rootAudioClipAmbient;
		ReadOnlyList<AudioClipAmbient> allAudioClipAmbient;
		ReadOnlyDictionary<String, AudioClipAmbient> allAudioClipAmbientById;
		ReadOnlyList<AudioSourceAmbient> rootAudioSourceAmbient;
		ReadOnlyList<AudioSourceAmbient> allAudioSourceAmbient;
		ReadOnlyDictionary<String, AudioSourceAmbient> allAudioSourceAmbientById;
		ReadOnlyList<Ambient> rootAmbient;
		ReadOnlyList<Ambient> allAmbient;
		ReadOnlyDictionary<String, Ambient> allAmbientById;
		ReadOnlyList<AudioClipAnimations> rootAudioClipAnimations;
		ReadOnlyList<AudioClipAnimations> allAudioClipAnimations;
		ReadOnlyDictionary<String, AudioClipAnimations> allAudioClipAnimationsById;
		ReadOnlyList<AudioSourcePrefabAnimations> rootAudioSourcePrefabAnimations;
		ReadOnlyList<AudioSourcePrefabAnimations> allAudioSourcePrefabAnimations;
		ReadOnlyDictionary<String, AudioSourcePrefabAnimations> allAudioSourcePrefabAnimationsById;
		ReadOnlyDictionary<String, AudioSourcePrefabAnimations> allAudioSourcePrefabAnimationsByName;
		ReadOnlyList<AudioSourceAnimations> rootAudioSourceAnimations;
		ReadOnlyList<AudioSourceAnimations> allAudioSourceAnimations;
		ReadOnlyDictionary<String, AudioSourceAnimations> allAudioSourceAnimationsById;
		ReadOnlyList<AudioClipHits> rootAudioClipHits;
		ReadOnlyList<AudioClipHits> allAudioClipHits;
		ReadOnlyDictionary<String, AudioClipHits> allAudioClipHitsById;
		ReadOnlyList<AudioSourcePrefabHits> rootAudioSourcePrefabHits;
		ReadOnlyList<AudioSourcePrefabHits> allAudioSourcePrefabHits;
		ReadOnlyDictionary<String, AudioSourcePrefabHits> allAudioSourcePrefabHitsById;
		ReadOnlyDictionary<String, AudioSourcePrefabHits> allAudioSourcePrefabHitsByName;
		ReadOnlyList<AudioSourceHits> rootAudioSourceHits;
		ReadOnlyList<AudioSourceHits> allAudioSourceHits;
		ReadOnlyDictionary<String, AudioSourceHits> allAudioSourceHitsById;
		ReadOnlyList<Animations> rootAnimations;
		ReadOnlyList<Animations> allAnimations;
		ReadOnlyDictionary<String, Animations> allAnimationsById;
		ReadOnlyList<Hits> rootHits;
		ReadOnlyList<Hits> allHits;
		ReadOnlyDictionary<String, Hits> allHitsById;
		ReadOnlyList<AudioClipMusic> rootAudioClipMusic;
		ReadOnlyList<AudioClipMusic> allAudioClipMusic;
		ReadOnlyDictionary<String, AudioClipMusic> allAudioClipMusicById;
		ReadOnlyList<AudioSourcePrefabMusic> rootAudioSourcePrefabMusic;
		ReadOnlyList<AudioSourcePrefabMusic> allAudioSourcePrefabMusic;
		ReadOnlyDictionary<String, AudioSourcePrefabMusic> allAudioSourcePrefabMusicById;
		ReadOnlyDictionary<String, AudioSourcePrefabMusic> allAudioSourcePrefabMusicByName;
		ReadOnlyList<AudioSourceMusic> rootAudioSourceMusic;
		ReadOnlyList<AudioSourceMusic> allAudioSourceMusic;
		ReadOnlyDictionary<String, AudioSourceMusic> allAudioSourceMusicById;
		ReadOnlyList<Music> rootMusic;
		ReadOnlyList<Music> allMusic;
		ReadOnlyDictionary<String, Music> allMusicById;
		ReadOnlyList<UiAction> rootUiAction;
		ReadOnlyList<UiAction> allUiAction;
		ReadOnlyDictionary<String, UiAction> allUiActionById;
		ReadOnlyList<VolumeSettings> rootVolumeSettings;
		ReadOnlyList<VolumeSettings> allVolumeSettings;
		ReadOnlyDictionary<String, VolumeSettings> allVolumeSettingsById;
		ReadOnlyList<AudioClipSpeech> rootAudioClipSpeech;
		ReadOnlyList<AudioClipSpeech> allAudioClipSpeech;
		ReadOnlyDictionary<String, AudioClipSpeech> allAudioClipSpeechById;
		ReadOnlyList<AudioSourcePrefabSpeech> rootAudioSourcePrefabSpeech;
		ReadOnlyList<AudioSourcePrefabSpeech> allAudioSourcePrefabSpeech;
		ReadOnlyDictionary<String, AudioSourcePrefabSpeech> allAudioSourcePrefabSpeechById;
		ReadOnlyDictionary<String, AudioSourcePrefabSpeech> allAudioSourcePrefabSpeechByName;
		ReadOnlyList<AudioSourceSpeech> rootAudioSourceSpeech;
		ReadOnlyList<AudioSourceSpeech> allAudioSourceSpeech;
		ReadOnlyDictionary<String, AudioSourceSpeech> allAudioSourceSpeechById;
		ReadOnlyList<Speech> rootSpeech;
		ReadOnlyList<Speech> allSpeech;
		ReadOnlyDictionary<String, Speech> allSpeechById;
		ReadOnlyList<UiSpeech> rootUiSpeech;
		ReadOnlyList<UiSpeech> allUiSpeech;
		ReadOnlyDictionary<String, UiSpeech> allUiSpeechById;
		ReadOnlyList<UiSpeechObject> rootUiSpeechObject;
		ReadOnlyList<UiSpeechObject> allUiSpeechObject;
		ReadOnlyDictionary<String, UiSpeechObject> allUiSpeechObjectById;
		ReadOnlyList<UiScreenSound> rootUiScreenSound;
		ReadOnlyList<UiScreenSound> allUiScreenSound;
		ReadOnlyDictionary<String, UiScreenSound> allUiScreenSoundById;
		VolumeSettings theVolumeSettings;
		const String DateTimeFormat = "o";
		public SoundData(Stream data, Format format, Encoding encoding = null, Boolean leaveOpen = false) {
			if (data == null)
				throw new ArgumentNullException("data");

			if (encoding == null)
				encoding = Encoding.UTF8;
			
			switch (format) {
				case Format.Json:
					ReadJson(this, data, encoding, leaveOpen);
					break;
				case Format.Bson:
					ReadBson(this, data, encoding, leaveOpen);
					break;
				case Format.Xml:
					ReadXml(this, data, encoding, leaveOpen);
					break;
				case Format.MessagePack:
					ReadMessagePack(this, data, encoding, leaveOpen);
					break;
				default:
					throw new ArgumentException(String.Format("Unknown/Unsupported data format specified '{0}'.", format), "format");
			}

			Initialize();
		}
	}
}
