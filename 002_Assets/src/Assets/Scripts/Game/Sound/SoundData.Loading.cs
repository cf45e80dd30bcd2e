namespace Assets.Scripts.Game.Sound {
	using System;
		using System.Globalization;
		using GameDevWare.Serialization;
	
	
	public partial class SoundData {
		/// <summary>
		/// Finds a document by entity name and id for Reference.GetValue. Each type is matched
		/// either by its class name or by a second fixed key, and both lead to the same lookup.
		/// </summary>
		private SoundData.Document Resolve(string entityId, object id) {
			if (entityId == null) throw new ArgumentNullException("entityId");
			switch (entityId)
			{
				case "AudioSourcePrefabWeaponShot":
				// A string id is used as it is. Any other id is converted with the invariant
				// culture, so 12 becomes "12" on any locale, and a null id reaches the lookup as
				// null.
				case "57e905a52d57261fdcf3ebb3": return this.GetAudioSourcePrefabWeaponShot((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceWeaponShot":
				case "57e9083f2d57261fdcf3ebb5": return this.GetAudioSourceWeaponShot((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipWeaponShot":
				case "57e9096a2d57261fdcf3ebc1": return this.GetAudioClipWeaponShot((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "WeaponShoot":
				case "57e9534b2d572635b03eae47": return this.GetWeaponShoot((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "GlobalSettings":
				case "5805f8c52d572618c0863085": return this.GetGlobalSettings((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabUi":
				case "582464cd2d57260dd8b7a36f": return this.GetAudioSourcePrefabUi((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipUi":
				case "5824650b2d57260dd8b7a372": return this.GetAudioClipUi((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceUi":
				case "5824653f2d57260dd8b7a375": return this.GetAudioSourceUi((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Ui":
				case "582465642d57260dd8b7a385": return this.GetUi((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabAmbient":
				case "582466052d57260dd8b7a389": return this.GetAudioSourcePrefabAmbient((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipAmbient":
				case "582466122d57260dd8b7a38c": return this.GetAudioClipAmbient((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceAmbient":
				case "582466342d57260dd8b7a38f": return this.GetAudioSourceAmbient((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Ambient":
				case "582467412d57260dd8b7a39f": return this.GetAmbient((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipAnimations":
				case "5832ee482d572605bcb28fec": return this.GetAudioClipAnimations((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabAnimations":
				case "5832ee7b2d572605bcb28fef": return this.GetAudioSourcePrefabAnimations((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceAnimations":
				case "5832eec42d572605bcb28ff2": return this.GetAudioSourceAnimations((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipHits":
				case "5832eef62d572605bcb29002": return this.GetAudioClipHits((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabHits":
				case "5832ef062d572605bcb29005": return this.GetAudioSourcePrefabHits((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceHits":
				case "5832ef262d572605bcb29008": return this.GetAudioSourceHits((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Animations":
				case "5832ef982d572605bcb29018": return this.GetAnimations((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Hits":
				case "5832efbb2d572605bcb2901c": return this.GetHits((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipMusic":
				case "5835b6852d572643d4e34f9f": return this.GetAudioClipMusic((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabMusic":
				case "5835b6992d572643d4e34fa2": return this.GetAudioSourcePrefabMusic((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceMusic":
				case "5835b6c42d572643d4e34fa5": return this.GetAudioSourceMusic((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Music":
				case "5835b6da2d572643d4e34fb5": return this.GetMusic((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "UiAction":
				case "5852b5bf2d5726438ce09e24": return this.GetUiAction((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "VolumeSettings":
				case "5853e15b2d572619b8aa1610": return this.GetVolumeSettings((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioClipSpeech":
				case "588605132d57261f8c038718": return this.GetAudioClipSpeech((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourcePrefabSpeech":
				case "588605352d57261f8c03871b": return this.GetAudioSourcePrefabSpeech((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "AudioSourceSpeech":
				case "588605a62d57261f8c03871e": return this.GetAudioSourceSpeech((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "Speech":
				case "588606c32d57261f8c03872e": return this.GetSpeech((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "UiSpeech":
				case "58a6e186bb2397144c9b5973": return this.GetUiSpeech((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "UiSpeechObject":
				case "58a6e2ccbb2397144c9b5977": return this.GetUiSpeechObject((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
				case "UiScreenSound":
				case "58ed180ebb2397ffa852f6f4": return this.GetUiScreenSound((string)(id is string ? id : ChangeType(id, typeof(string), FormatProvider)));
			}
			// An entity name that matches no case throws; there is no fallback type.
			throw new ArgumentException(String.Format("Unable find Entity with id '{0}'.", entityId), "entityId");
		}
		
		/// <summary>
		/// For a value-type T the comparison is never true, so only null references and empty
		/// nullables throw.
		/// </summary>
		private static void ThrowIfNull<T>(T value, string paramName)
		{
			if (value == null) throw new ArgumentNullException(paramName);
		}
		
		private static object ChangeType(object value, Type toType, IFormatProvider format)
		{
			// Enums backed by ulong go through ToUInt64, because values above Int64.MaxValue
			// overflow ToInt64; every other underlying type fits in Int64.
			if ((toType.IsEnum && System.Enum.GetUnderlyingType(toType) == typeof(ulong))) return Enum.ToObject(toType, Convert.ToUInt64(value, format));
			if (toType.IsEnum) return Enum.ToObject(toType, Convert.ToInt64(value, format));
			// With the invariant provider, "1.5" converts to 1.5 even where the local decimal mark
			// is a comma. Values that cannot be converted throw InvalidCastException or
			// FormatException.
			return Convert.ChangeType(value, toType, format);
		}
		
		public partial class Visitor
		{
			/// <summary>
			/// The base walk: event documents pass each of their audio sources to its Visit, and
			/// every other Visit only returns. Override a Visit to collect or check documents, and
			/// call base to keep descending.
			/// </summary>
			public Visitor() { }
			public virtual void Visit(AudioSourcePrefabWeaponShot value) {
				// A null document is skipped, so a null item in a list does not stop the walk.
				if (value == null) return;
			}
			
			/// <summary>
			/// Audio sources do not descend to their clips or prefab; those are reached through
			/// their own root lists in ApplyVisitor.
			/// </summary>
			public virtual void Visit(AudioSourceWeaponShot value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioClipWeaponShot value) {
				if (value == null) return;
			}
			
			public virtual void Visit(WeaponShoot value) {
				if (value == null) return;
				// A null list and an empty list both visit nothing; sources are visited in list
				// order.
				if (((value.AudioSources != null) 
							&& (value.AudioSources.Count > 0)))
				{
					foreach (var item in value.AudioSources)
					{
						this.Visit(item);
					}
				}
			}
			
			public virtual void Visit(GlobalSettings value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourcePrefabUi value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioClipUi value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourceUi value) {
				if (value == null) return;
			}
			
			public virtual void Visit(Ui value) {
				if (value == null) return;
				if (((value.AudioSources != null) 
							&& (value.AudioSources.Count > 0)))
				{
					foreach (var item in value.AudioSources)
					{
						this.Visit(item);
					}
				}
			}
			
			public virtual void Visit(AudioSourcePrefabAmbient value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioClipAmbient value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourceAmbient value) {
				if (value == null) return;
			}
			
			public virtual void Visit(Ambient value) {
				if (value == null) return;
				if (((value.AudioSources != null) 
							&& (value.AudioSources.Count > 0)))
				{
					foreach (var item in value.AudioSources)
					{
						this.Visit(item);
					}
				}
			}
			
			public virtual void Visit(AudioClipAnimations value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourcePrefabAnimations value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourceAnimations value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioClipHits value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourcePrefabHits value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourceHits value) {
				if (value == null) return;
			}
			
			public virtual void Visit(Animations value) {
				if (value == null) return;
				if (((value.AudioSources != null) 
							&& (value.AudioSources.Count > 0)))
				{
					foreach (var item in value.AudioSources)
					{
						this.Visit(item);
					}
				}
			}
			
			public virtual void Visit(Hits value) {
				if (value == null) return;
				if (((value.AudioSources != null) 
							&& (value.AudioSources.Count > 0)))
				{
					foreach (var item in value.AudioSources)
					{
						this.Visit(item);
					}
				}
			}
			
			public virtual void Visit(AudioClipMusic value) {
				if (value == null) return;
			}
			
			public virtual void Visit(AudioSourcePrefabMusic value) {
				if (value == null) return;
			}
		}
		
		/// <summary>
		/// Visits each root list in the order written here, one type after another. Every root list
		/// must be non-null, because foreach over null throws. A source may reach the visitor
		/// twice: once from its root list and once from an event that holds it.
		/// </summary>
		public void ApplyVisitor(Visitor visitor)
		{
			foreach(var item in this.rootAudioSourcePrefabWeaponShot)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceWeaponShot)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipWeaponShot)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootWeaponShoot)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootGlobalSettings)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabUi)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipUi)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceUi)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootUi)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabAmbient)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipAmbient)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceAmbient)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAmbient)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipAnimations)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabAnimations)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceAnimations)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipHits)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabHits)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceHits)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAnimations)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootHits)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipMusic)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabMusic)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceMusic)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootMusic)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootUiAction)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootVolumeSettings)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioClipSpeech)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourcePrefabSpeech)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootAudioSourceSpeech)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootSpeech)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootUiSpeech)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootUiSpeechObject)
			{
				visitor.Visit(item);
			}
			
			foreach(var item in this.rootUiScreenSound)
			{
				visitor.Visit(item);
			}
		}
		
		/// <summary>
		/// Collects the documents of every type through FlatteningStructureVisitor, sorts each kind
		/// by Id and stores it as a read-only all-list.
		/// </summary>
		private void FlattenStructure() {
			var visitor = new FlatteningStructureVisitor();
			
			this.ApplyVisitor(visitor);
			
			// A null list from the visitor leaves the field as it was.
			if (visitor.AllAudioSourcePrefabWeaponShot != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabWeaponShot;
				// Sorts with Document.CompareTo, ordinal by Id, so "a10", "B", "a2" end up as "B",
				// "a10", "a2". List.Sort is not stable, so documents with equal Ids may come in
				// any order.
				mutableList.Sort();
				// ReadOnlyList copies the sorted list, so the visitor keeps no handle on the
				// stored one.
				this.allAudioSourcePrefabWeaponShot = new ReadOnlyList<AudioSourcePrefabWeaponShot>(mutableList);
			}
			
			if (visitor.AllAudioSourceWeaponShot != null)
			{
				var mutableList = visitor.AllAudioSourceWeaponShot;
				mutableList.Sort();
				this.allAudioSourceWeaponShot = new ReadOnlyList<AudioSourceWeaponShot>(mutableList);
			}
			
			if (visitor.AllAudioClipWeaponShot != null)
			{
				var mutableList = visitor.AllAudioClipWeaponShot;
				mutableList.Sort();
				this.allAudioClipWeaponShot = new ReadOnlyList<AudioClipWeaponShot>(mutableList);
			}
			
			if (visitor.AllWeaponShoot != null)
			{
				var mutableList = visitor.AllWeaponShoot;
				mutableList.Sort();
				this.allWeaponShoot = new ReadOnlyList<WeaponShoot>(mutableList);
			}
			
			if (visitor.AllGlobalSettings != null)
			{
				var mutableList = visitor.AllGlobalSettings;
				mutableList.Sort();
				this.allGlobalSettings = new ReadOnlyList<GlobalSettings>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabUi != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabUi;
				mutableList.Sort();
				this.allAudioSourcePrefabUi = new ReadOnlyList<AudioSourcePrefabUi>(mutableList);
			}
			
			if (visitor.AllAudioClipUi != null)
			{
				var mutableList = visitor.AllAudioClipUi;
				mutableList.Sort();
				this.allAudioClipUi = new ReadOnlyList<AudioClipUi>(mutableList);
			}
			
			if (visitor.AllAudioSourceUi != null)
			{
				var mutableList = visitor.AllAudioSourceUi;
				mutableList.Sort();
				this.allAudioSourceUi = new ReadOnlyList<AudioSourceUi>(mutableList);
			}
			
			if (visitor.AllUi != null)
			{
				var mutableList = visitor.AllUi;
				mutableList.Sort();
				this.allUi = new ReadOnlyList<Ui>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabAmbient != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabAmbient;
				mutableList.Sort();
				this.allAudioSourcePrefabAmbient = new ReadOnlyList<AudioSourcePrefabAmbient>(mutableList);
			}
			
			if (visitor.AllAudioClipAmbient != null)
			{
				var mutableList = visitor.AllAudioClipAmbient;
				mutableList.Sort();
				this.allAudioClipAmbient = new ReadOnlyList<AudioClipAmbient>(mutableList);
			}
			
			if (visitor.AllAudioSourceAmbient != null)
			{
				var mutableList = visitor.AllAudioSourceAmbient;
				mutableList.Sort();
				this.allAudioSourceAmbient = new ReadOnlyList<AudioSourceAmbient>(mutableList);
			}
			
			if (visitor.AllAmbient != null)
			{
				var mutableList = visitor.AllAmbient;
				mutableList.Sort();
				this.allAmbient = new ReadOnlyList<Ambient>(mutableList);
			}
			
			if (visitor.AllAudioClipAnimations != null)
			{
				var mutableList = visitor.AllAudioClipAnimations;
				mutableList.Sort();
				this.allAudioClipAnimations = new ReadOnlyList<AudioClipAnimations>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabAnimations != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabAnimations;
				mutableList.Sort();
				this.allAudioSourcePrefabAnimations = new ReadOnlyList<AudioSourcePrefabAnimations>(mutableList);
			}
			
			if (visitor.AllAudioSourceAnimations != null)
			{
				var mutableList = visitor.AllAudioSourceAnimations;
				mutableList.Sort();
				this.allAudioSourceAnimations = new ReadOnlyList<AudioSourceAnimations>(mutableList);
			}
			
			if (visitor.AllAudioClipHits != null)
			{
				var mutableList = visitor.AllAudioClipHits;
				mutableList.Sort();
				this.allAudioClipHits = new ReadOnlyList<AudioClipHits>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabHits != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabHits;
				mutableList.Sort();
				this.allAudioSourcePrefabHits = new ReadOnlyList<AudioSourcePrefabHits>(mutableList);
			}
			
			if (visitor.AllAudioSourceHits != null)
			{
				var mutableList = visitor.AllAudioSourceHits;
				mutableList.Sort();
				this.allAudioSourceHits = new ReadOnlyList<AudioSourceHits>(mutableList);
			}
			
			if (visitor.AllAnimations != null)
			{
				var mutableList = visitor.AllAnimations;
				mutableList.Sort();
				this.allAnimations = new ReadOnlyList<Animations>(mutableList);
			}
			
			if (visitor.AllHits != null)
			{
				var mutableList = visitor.AllHits;
				mutableList.Sort();
				this.allHits = new ReadOnlyList<Hits>(mutableList);
			}
			
			if (visitor.AllAudioClipMusic != null)
			{
				var mutableList = visitor.AllAudioClipMusic;
				mutableList.Sort();
				this.allAudioClipMusic = new ReadOnlyList<AudioClipMusic>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabMusic != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabMusic;
				mutableList.Sort();
				this.allAudioSourcePrefabMusic = new ReadOnlyList<AudioSourcePrefabMusic>(mutableList);
			}
			
			if (visitor.AllAudioSourceMusic != null)
			{
				var mutableList = visitor.AllAudioSourceMusic;
				mutableList.Sort();
				this.allAudioSourceMusic = new ReadOnlyList<AudioSourceMusic>(mutableList);
			}
			
			if (visitor.AllMusic != null)
			{
				var mutableList = visitor.AllMusic;
				mutableList.Sort();
				this.allMusic = new ReadOnlyList<Music>(mutableList);
			}
			
			if (visitor.AllUiAction != null)
			{
				var mutableList = visitor.AllUiAction;
				mutableList.Sort();
				this.allUiAction = new ReadOnlyList<UiAction>(mutableList);
			}
			
			if (visitor.AllVolumeSettings != null)
			{
				var mutableList = visitor.AllVolumeSettings;
				mutableList.Sort();
				this.allVolumeSettings = new ReadOnlyList<VolumeSettings>(mutableList);
			}
			
			if (visitor.AllAudioClipSpeech != null)
			{
				var mutableList = visitor.AllAudioClipSpeech;
				mutableList.Sort();
				this.allAudioClipSpeech = new ReadOnlyList<AudioClipSpeech>(mutableList);
			}
			
			if (visitor.AllAudioSourcePrefabSpeech != null)
			{
				var mutableList = visitor.AllAudioSourcePrefabSpeech;
				mutableList.Sort();
				this.allAudioSourcePrefabSpeech = new ReadOnlyList<AudioSourcePrefabSpeech>(mutableList);
			}
			
			if (visitor.AllAudioSourceSpeech != null)
			{
				var mutableList = visitor.AllAudioSourceSpeech;
				mutableList.Sort();
				this.allAudioSourceSpeech = new ReadOnlyList<AudioSourceSpeech>(mutableList);
			}
			
			if (visitor.AllSpeech != null)
			{
				var mutableList = visitor.AllSpeech;
				mutableList.Sort();
				this.allSpeech = new ReadOnlyList<Speech>(mutableList);
			}
			
			if (visitor.AllUiSpeech != null)
			{
				var mutableList = visitor.AllUiSpeech;
				mutableList.Sort();
				this.allUiSpeech = new ReadOnlyList<UiSpeech>(mutableList);
			}
			
			if (visitor.AllUiSpeechObject != null)
			{
				var mutableList = visitor.AllUiSpeechObject;
				mutableList.Sort();
				this.allUiSpeechObject = new ReadOnlyList<UiSpeechObject>(mutableList);
			}
			
			if (visitor.AllUiScreenSound != null)
			{
				var mutableList = visitor.AllUiScreenSound;
				mutableList.Sort();
				this.allUiScreenSound = new ReadOnlyList<UiScreenSound>(mutableList);
			}
		}
		
		/// <summary>
		/// This list is kept by hand, like the cases in Resolve and the loops in ApplyVisitor and
		/// FlattenStructure, so a new document type must be added in each of them.
		/// </summary>
		public static readonly ITypeResolver TypeResolver = new KnownTypeResolver(new Type[] {
					typeof(SoundData),
					typeof(AudioSourcePrefabWeaponShot),
					typeof(AudioSourceWeaponShot),
					typeof(AudioClipWeaponShot),
					typeof(WeaponShoot),
					typeof(GlobalSettings),
					typeof(AudioSourcePrefabUi),
					typeof(AudioClipUi),
					typeof(AudioSourceUi),
					typeof(Ui),
					typeof(AudioSourcePrefabAmbient),
					typeof(AudioClipAmbient),
					typeof(AudioSourceAmbient),
					typeof(Ambient),
					typeof(AudioClipAnimations),
					typeof(AudioSourcePrefabAnimations),
					typeof(AudioSourceAnimations),
					typeof(AudioClipHits),
					typeof(AudioSourcePrefabHits),
					typeof(AudioSourceHits),
					typeof(Animations),
					typeof(Hits),
					typeof(AudioClipMusic),
					typeof(AudioSourcePrefabMusic),
					typeof(AudioSourceMusic),
					typeof(Music),
					typeof(UiAction),
					typeof(VolumeSettings),
					typeof(AudioClipSpeech),
					typeof(AudioSourcePrefabSpeech),
					typeof(AudioSourceSpeech),
					typeof(Speech),
					typeof(UiSpeech),
					typeof(UiSpeechObject),
					typeof(UiScreenSound),
					typeof(UiSpeechObjectOwner),
				});
		
		/// <summary>
		/// Invariant culture makes id and number conversion the same on every device locale.
		/// </summary>
		private static readonly IFormatProvider FormatProvider = CultureInfo.InvariantCulture;
		
		/// <summary>
		/// Deserialize SoundData from json text.
		/// </summary>
		/// <param name="gameData">Loaded result.</param>
		/// <param name="stream">Source of json bytes.</param>
		/// <param name="encoding">Text encoding of the json bytes.</param>
		/// <param name="leaveOpen">True to leave <paramref name="stream"/> open.</param>
		private void ReadJson(SoundData gameData, System.IO.Stream stream, System.Text.Encoding encoding, bool leaveOpen) {
			// All checks run before the stream is wrapped, so a failed check leaves it untouched
			// and open.
			if (gameData == null) throw new ArgumentNullException("gameData");
			if (stream == null) throw new ArgumentNullException("stream");
			if (encoding == null) throw new ArgumentNullException("encoding");
			// Not disposed here; closing the JSON reader closes it, and the stream with it, unless
			// leaveOpen is true.
			var reader = new System.IO.StreamReader(stream, encoding);
			using (var jsonReader = new JsonReader(
								reader,
								leaveOpen,
								1024))
			{
				// The using block closes the reader even if ReadGameData throws.
				jsonReader.ReadGameData(gameData);
			}
		}
		
		/// <summary>
		/// Deserialize SoundData from MessagePack bytes stream.
		/// </summary>
		/// <param name="gameData">Loaded result.</param>
		/// <param name="stream">Source of MessagePack bytes.</param>
		/// <param name="encoding">Text encoding.</param>
		/// <param name="leaveOpen">True to leave <paramref name="stream"/> open.</param>
		private void ReadMessagePack(SoundData gameData, System.IO.Stream stream, System.Text.Encoding encoding, bool leaveOpen) {
			if (gameData == null) throw new ArgumentNullException("gameData");
			if (stream == null) throw new ArgumentNullException("stream");
			if (encoding == null) throw new ArgumentNullException("encoding");
			using (var messagePackReader = new MessagePackReader(
								stream,
								leaveOpen,
								8192))
			{
				messagePackReader.ReadGameData(gameData);
			}
		}
		
		/// <summary>
		/// Deserialize SoundData from Bson bytes stream.
		/// </summary>
		/// <param name="gameData">Loaded result.</param>
		/// <param name="stream">Source of Bson bytes.</param>
		/// <param name="encoding">Text encoding.</param>
		/// <param name="leaveOpen">True to leave <paramref name="stream"/> open.</param>
		private void ReadBson(SoundData gameData, System.IO.Stream stream, System.Text.Encoding encoding, bool leaveOpen) {
			if (gameData == null) throw new ArgumentNullException("gameData");
			if (stream == null) throw new ArgumentNullException("stream");
			if (encoding == null) throw new ArgumentNullException("encoding");
			using (var bsonReader = new BsonReader(
								stream,
								leaveOpen,
								65535))
			{
				bsonReader.ReadGameData(gameData);
			}
		}
		
		/// <summary>
		/// Deserialize SoundData from xml text.
		/// </summary>
		/// <param name="gameData">Loaded result.</param>
		/// <param name="stream">Source of xml bytes.</param>
		/// <param name="encoding">Text encoding of the xml bytes.</param>
		/// <param name="leaveOpen">True to leave <paramref name="stream"/> open.</param>
		private void ReadXml(SoundData gameData, System.IO.Stream stream, System.Text.Encoding encoding, bool leaveOpen) {
			if (gameData == null) throw new ArgumentNullException("gameData");
			if (stream == null) throw new ArgumentNullException("stream");
			if (encoding == null) throw new ArgumentNullException("encoding");
			var reader = new System.IO.StreamReader(stream, encoding);
			using (var xmlReader = new XmlFormattingReader(
								reader,
								leaveOpen))
			{
				xmlReader.ReadGameData(gameData);
			}
		}
	}
}
