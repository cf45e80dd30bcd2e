using System;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// Loads the game's sound data as soon as it is added to the scene (Awake); the sound players read it from here once it is ready.
	/// </summary>
	public class SoundManager : MonoBehaviour {
		/// <summary>
		/// The game's sound data file (JSON), beside the program.
		/// </summary>
		public const String DataFile = "Sound/SoundData.json";

		public static SoundManager Instance { get; private set; }

		/// <summary>
		/// True once the sound data is loaded.
		/// </summary>
		public static Boolean IsReady { get { return Instance != null && Instance.Data != null; } }

		public SoundData Data { get; private set; }

		void Awake() {
			Instance = this;
			using (var stream = File.OpenRead(Path.Combine(AppContext.BaseDirectory, DataFile)))
				this.Data = new SoundData(stream, SoundData.Format.Json);
		}

		void OnDestroy() {
			if (Instance == this)
				Instance = null;
		}
	}
}
