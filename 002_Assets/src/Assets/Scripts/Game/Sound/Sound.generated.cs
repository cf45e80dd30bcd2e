using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Assets.Scripts.Game.Sound {
	public  partial class SoundData {
		/// <summary>
		/// Gets the AudioSourcePrefabWeaponShot document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabWeaponShot.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabWeaponShot with Id ' + id + '.</exception>
		public AudioSourcePrefabWeaponShot GetAudioSourcePrefabWeaponShot(string id)
		{
			// The null check runs before the lookup, so a null id is reported against "id" before
			// the id index is read.
			ThrowIfNull( id, "id" );
			AudioSourcePrefabWeaponShot value = null;
			if ( !this.allAudioSourcePrefabWeaponShotById.TryGetValue( id, out value ) ) {
				// The exception names "id" as its parameter. The name lookups below report "name",
				// so a caller can tell which kind of key was missing.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabWeaponShot with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabWeaponShot document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourcePrefabWeaponShot(string id)
		{
			ThrowIfNull( id, "id");
			// Calling Has and then Get looks the id up twice. TryGet answers both in a single
			// lookup.
			return this.allAudioSourcePrefabWeaponShotById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabWeaponShot or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourcePrefabWeaponShot FindAudioSourcePrefabWeaponShot(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabWeaponShot value = null;
			// The lookup result is ignored on purpose. A missing id is not an error here, and only
			// a null id makes Find throw.
			this.allAudioSourcePrefabWeaponShotById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourcePrefabWeaponShot(string id, out AudioSourcePrefabWeaponShot value)
		{
			ThrowIfNull( id, "id" );
			// The out value is written by the lookup even on a miss, so callers must test the
			// returned bool before using it.
			return this.allAudioSourcePrefabWeaponShotById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets the AudioSourcePrefabWeaponShot document by the specified Name or throws an exception if document is not found.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabWeaponShot.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabWeaponShot with Name ' + name + '.</exception>
		public AudioSourcePrefabWeaponShot GetAudioSourcePrefabWeaponShotByName(string name)
		{
			// Name lookups use a separate index from the id lookups. In this file, only the
			// AudioSourcePrefab types have one.
			ThrowIfNull( name, "name" );
			AudioSourcePrefabWeaponShot value = null;
			if ( !this.allAudioSourcePrefabWeaponShotByName.TryGetValue( name, out value ) ) {
				// The parameter reported is "name", matching the argument the caller passed.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabWeaponShot with Name '{0}'.", name ), "name" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabWeaponShot document with the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabWeaponShot document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool HasAudioSourcePrefabWeaponShotWithName(string name)
		{
			ThrowIfNull( name, "name");
			// A false result for a name says nothing about ids. The same document may still be
			// found by its id through HasAudioSourcePrefabWeaponShot.
			return this.allAudioSourcePrefabWeaponShotByName.ContainsKey( name );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabWeaponShot document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabWeaponShot or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public AudioSourcePrefabWeaponShot FindAudioSourcePrefabWeaponShotByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabWeaponShot value = null;
			// As with the id version, a missing name returns without throwing; only a null name
			// throws.
			this.allAudioSourcePrefabWeaponShotByName.TryGetValue( name, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabWeaponShot document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabWeaponShot document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool TryGetAudioSourcePrefabWeaponShotByName(string name, out AudioSourcePrefabWeaponShot value)
		{
			ThrowIfNull( name, "name" );
			// The out value is set even when the name is absent, so the bool decides whether it
			// may be used.
			return this.allAudioSourcePrefabWeaponShotByName.TryGetValue( name, out value );
		}




		/// <summary>
		/// Gets all AudioSourcePrefabWeaponShot documents.
		/// </summary>
		/// <returns>A list of AudioSourcePrefabWeaponShot documents.</returns>
		public ReadOnlyList<AudioSourcePrefabWeaponShot> GetAudioSourcePrefabWeaponShots(bool onlyRoot = false)
		{
			// When true, this returns the root list; otherwise it returns the list of every
			// document of this type. Either way the stored list itself is returned and no new list
			// is built per call, so repeated calls hand back the same instance.
			if (onlyRoot) {
				return this.rootAudioSourcePrefabWeaponShot;
			} else {
				return this.allAudioSourcePrefabWeaponShot;
			}
		}
		/// <summary>
		/// Gets the AudioSourceWeaponShot document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceWeaponShot.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourceWeaponShot with Id ' + id + '.</exception>
		public AudioSourceWeaponShot GetAudioSourceWeaponShot(string id)
		{
			// A null id is rejected here before the id index is read, as in every lookup in this
			// class.
			ThrowIfNull( id, "id" );
			AudioSourceWeaponShot value = null;
			if ( !this.allAudioSourceWeaponShotById.TryGetValue( id, out value ) ) {
				// The message and the parameter name "id" identify both the document type and the
				// missing key.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourceWeaponShot with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourceWeaponShot document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourceWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourceWeaponShot(string id)
		{
			ThrowIfNull( id, "id");
			// Existence test only. Use TryGetAudioSourceWeaponShot to test and fetch in one
			// lookup.
			return this.allAudioSourceWeaponShotById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourceWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceWeaponShot or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourceWeaponShot FindAudioSourceWeaponShot(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceWeaponShot value = null;
			// A miss leaves the method returning without an exception; only a null id throws.
			this.allAudioSourceWeaponShotById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourceWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourceWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourceWeaponShot(string id, out AudioSourceWeaponShot value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allAudioSourceWeaponShotById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioSourceWeaponShot documents.
		/// </summary>
		/// <returns>A list of AudioSourceWeaponShot documents.</returns>
		public ReadOnlyList<AudioSourceWeaponShot> GetAudioSourceWeaponShots(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioSourceWeaponShot;
			} else {
				return this.allAudioSourceWeaponShot;
			}
		}
		/// <summary>
		/// Gets the AudioClipWeaponShot document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipWeaponShot.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipWeaponShot with Id ' + id + '.</exception>
		public AudioClipWeaponShot GetAudioClipWeaponShot(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipWeaponShot value = null;
			if ( !this.allAudioClipWeaponShotById.TryGetValue( id, out value ) ) {
				// Thrown only for an id that is absent. A null id is reported earlier, by the null
				// check.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipWeaponShot with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipWeaponShot document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipWeaponShot(string id)
		{
			ThrowIfNull( id, "id");
			// Has then Get costs two lookups; TryGet costs one.
			return this.allAudioClipWeaponShotById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioClipWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipWeaponShot or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioClipWeaponShot FindAudioClipWeaponShot(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipWeaponShot value = null;
			this.allAudioClipWeaponShotById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioClipWeaponShot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioClipWeaponShot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioClipWeaponShot(string id, out AudioClipWeaponShot value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allAudioClipWeaponShotById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioClipWeaponShot documents.
		/// </summary>
		/// <returns>A list of AudioClipWeaponShot documents.</returns>
		public ReadOnlyList<AudioClipWeaponShot> GetAudioClipWeaponShots(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioClipWeaponShot;
			} else {
				return this.allAudioClipWeaponShot;
			}
		}
		/// <summary>
		/// Gets the WeaponShoot document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>WeaponShoot.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find WeaponShoot with Id ' + id + '.</exception>
		public WeaponShoot GetWeaponShoot(string id)
		{
			ThrowIfNull( id, "id" );
			WeaponShoot value = null;
			if ( !this.allWeaponShootById.TryGetValue( id, out value ) ) {
				// Thrown only for an id that is absent; a null id never reaches this point.
				throw new System.ArgumentException( string.Format( "Unable find WeaponShoot with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist WeaponShoot document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist WeaponShoot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasWeaponShoot(string id)
		{
			ThrowIfNull( id, "id");
			return this.allWeaponShootById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the WeaponShoot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>WeaponShoot or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public WeaponShoot FindWeaponShoot(string id)
		{
			ThrowIfNull( id, "id" );
			WeaponShoot value = null;
			this.allWeaponShootById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the WeaponShoot document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist WeaponShoot document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetWeaponShoot(string id, out WeaponShoot value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allWeaponShootById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all WeaponShoot documents.
		/// </summary>
		/// <returns>A list of WeaponShoot documents.</returns>
		public ReadOnlyList<WeaponShoot> GetWeaponShoots(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootWeaponShoot;
			} else {
				return this.allWeaponShoot;
			}
		}
		/// <summary>
		/// Gets the GlobalSettings document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>GlobalSettings.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find GlobalSettings with Id ' + id + '.</exception>
		public GlobalSettings GetGlobalSettings(string id)
		{
			ThrowIfNull( id, "id" );
			GlobalSettings value = null;
			if ( !this.allGlobalSettingsById.TryGetValue( id, out value ) ) {
				// This looks up any GlobalSettings document by id, root or nested, and does not
				// depend on the single-document rule of the GlobalSettings property.
				throw new System.ArgumentException( string.Format( "Unable find GlobalSettings with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist GlobalSettings document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist GlobalSettings document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasGlobalSettings(string id)
		{
			ThrowIfNull( id, "id");
			// True for nested documents too, since the id index covers all GlobalSettings
			// documents and not only the roots.
			return this.allGlobalSettingsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the GlobalSettings document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>GlobalSettings or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public GlobalSettings FindGlobalSettings(string id)
		{
			ThrowIfNull( id, "id" );
			GlobalSettings value = null;
			this.allGlobalSettingsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the GlobalSettings document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist GlobalSettings document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetGlobalSettings(string id, out GlobalSettings value)
		{
			ThrowIfNull( id, "id" );
			// Unlike the GlobalSettings property, this never throws over the number of documents;
			// only a null id throws.
			return this.allGlobalSettingsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all GlobalSettings documents.
		/// </summary>
		/// <returns>A list of GlobalSettings documents.</returns>
		public ReadOnlyList<GlobalSettings> GetGlobalSettings(bool onlyRoot = false)
		{
			// This shares its name with the id lookup GetGlobalSettings(string). A call with no
			// argument binds to this list overload, because the id overload has no default. The
			// single settings document comes from the GlobalSettings property instead.
			if (onlyRoot) {
				return this.rootGlobalSettings;
			} else {
				return this.allGlobalSettings;
			}
		}

		/// <summary>
		/// Holds the one root GlobalSettings document once the GlobalSettings property has found
		/// it. It stays null until then, and nothing sets it back to null.
		/// </summary>
		private GlobalSettings theGlobalSettings;
		/// <summary>
		/// Gets the unique GlobalSettings document. 
		/// Throw exception if document is not found or 
		/// if owner type is a multiple and there is a many variations of GlobalSettings document.
		/// </summary>
		/// <value>The GlobalSettings document.</value>
		public GlobalSettings GlobalSettings {
			get {
				// A non-null field means the single root document was already found, so the count
				// check is skipped on every later read.
				if (theGlobalSettings != null) {
					return theGlobalSettings;
				}
				// Only root documents are counted here, not allGlobalSettings. For example, one
				// root and two nested GlobalSettings documents give a count of 1, and the property
				// returns that root document.
				switch (this.rootGlobalSettings.Count) {
				case 0:
					// A failure is not cached. While no root document exists, every read repeats
					// the count and throws again.
					throw new System.InvalidOperationException("Unable to find GlobalSettings document. Please create GlobalSettings document before using this property.");
				case 1:
					// The document is cached only when exactly one root GlobalSettings document
					// exists. Every later read returns this same instance without checking the
					// root list again, so a root list that changes afterwards is not seen through
					// this property.
					theGlobalSettings = this.rootGlobalSettings[0];
					break;
				default:
					// Two or more root documents always throw rather than picking one. The field
					// stays null, so later reads count again and throw again until the excess is
					// removed.
					throw new System.InvalidOperationException("There is a multiple variants of GlobalSettings document. Please remove the excess before using this property.");
				}
				return theGlobalSettings;
			}
		}
		/// <summary>
		/// Gets the AudioSourcePrefabUi document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabUi.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabUi with Id ' + id + '.</exception>
		public AudioSourcePrefabUi GetAudioSourcePrefabUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabUi value = null;
			if ( !this.allAudioSourcePrefabUiById.TryGetValue( id, out value ) ) {
				// The exception names "id"; the name lookup for this type reports "name" instead.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabUi with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabUi document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourcePrefabUi(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourcePrefabUiById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabUi or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourcePrefabUi FindAudioSourcePrefabUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabUi value = null;
			this.allAudioSourcePrefabUiById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourcePrefabUi(string id, out AudioSourcePrefabUi value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourcePrefabUiById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets the AudioSourcePrefabUi document by the specified Name or throws an exception if document is not found.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabUi.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabUi with Name ' + name + '.</exception>
		public AudioSourcePrefabUi GetAudioSourcePrefabUiByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabUi value = null;
			if ( !this.allAudioSourcePrefabUiByName.TryGetValue( name, out value ) ) {
				// The name index is separate from the id index. A document found by name here may
				// still be looked up by its id in the methods above.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabUi with Name '{0}'.", name ), "name" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabUi document with the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabUi document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool HasAudioSourcePrefabUiWithName(string name)
		{
			ThrowIfNull( name, "name");
			// Has by name then Get by name looks the name up twice;
			// TryGetAudioSourcePrefabUiByName does it once.
			return this.allAudioSourcePrefabUiByName.ContainsKey( name );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabUi document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabUi or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public AudioSourcePrefabUi FindAudioSourcePrefabUiByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabUi value = null;
			this.allAudioSourcePrefabUiByName.TryGetValue( name, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabUi document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabUi document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool TryGetAudioSourcePrefabUiByName(string name, out AudioSourcePrefabUi value)
		{
			ThrowIfNull( name, "name" );
			// Check the returned bool before reading value.
			return this.allAudioSourcePrefabUiByName.TryGetValue( name, out value );
		}




		/// <summary>
		/// Gets all AudioSourcePrefabUi documents.
		/// </summary>
		/// <returns>A list of AudioSourcePrefabUi documents.</returns>
		public ReadOnlyList<AudioSourcePrefabUi> GetAudioSourcePrefabUis(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioSourcePrefabUi;
			} else {
				return this.allAudioSourcePrefabUi;
			}
		}
		/// <summary>
		/// Gets the AudioClipUi document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipUi.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipUi with Id ' + id + '.</exception>
		public AudioClipUi GetAudioClipUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipUi value = null;
			if ( !this.allAudioClipUiById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipUi with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipUi document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipUi(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioClipUiById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioClipUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipUi or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioClipUi FindAudioClipUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipUi value = null;
			this.allAudioClipUiById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioClipUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioClipUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioClipUi(string id, out AudioClipUi value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allAudioClipUiById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioClipUi documents.
		/// </summary>
		/// <returns>A list of AudioClipUi documents.</returns>
		public ReadOnlyList<AudioClipUi> GetAudioClipUis(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioClipUi;
			} else {
				return this.allAudioClipUi;
			}
		}
		/// <summary>
		/// Gets the AudioSourceUi document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceUi.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourceUi with Id ' + id + '.</exception>
		public AudioSourceUi GetAudioSourceUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceUi value = null;
			if ( !this.allAudioSourceUiById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourceUi with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourceUi document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourceUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourceUi(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourceUiById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourceUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceUi or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourceUi FindAudioSourceUi(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceUi value = null;
			this.allAudioSourceUiById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourceUi document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourceUi document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourceUi(string id, out AudioSourceUi value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allAudioSourceUiById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioSourceUi documents.
		/// </summary>
		/// <returns>A list of AudioSourceUi documents.</returns>
		public ReadOnlyList<AudioSourceUi> GetAudioSourceUis(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioSourceUi;
			} else {
				return this.allAudioSourceUi;
			}
		}
		/// <summary>
		/// Gets the Ui document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Ui.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find Ui with Id ' + id + '.</exception>
		public Ui GetUi(string id)
		{
			ThrowIfNull( id, "id" );
			Ui value = null;
			if ( !this.allUiById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find Ui with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist Ui document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist Ui document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasUi(string id)
		{
			ThrowIfNull( id, "id");
			return this.allUiById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the Ui document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Ui or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public Ui FindUi(string id)
		{
			ThrowIfNull( id, "id" );
			Ui value = null;
			this.allUiById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the Ui document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist Ui document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetUi(string id, out Ui value)
		{
			ThrowIfNull( id, "id" );
			// Check the returned bool before reading value.
			return this.allUiById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all Ui documents.
		/// </summary>
		/// <returns>A list of Ui documents.</returns>
		public ReadOnlyList<Ui> GetUis(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootUi;
			} else {
				return this.allUi;
			}
		}
		/// <summary>
		/// Gets the AudioSourcePrefabAmbient document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabAmbient.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabAmbient with Id ' + id + '.</exception>
		public AudioSourcePrefabAmbient GetAudioSourcePrefabAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabAmbient value = null;
			if ( !this.allAudioSourcePrefabAmbientById.TryGetValue( id, out value ) ) {
				// The exception names "id"; the name lookup for this type reports "name" instead.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabAmbient with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabAmbient document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourcePrefabAmbient(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourcePrefabAmbientById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabAmbient or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourcePrefabAmbient FindAudioSourcePrefabAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabAmbient value = null;
			this.allAudioSourcePrefabAmbientById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourcePrefabAmbient(string id, out AudioSourcePrefabAmbient value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourcePrefabAmbientById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets the AudioSourcePrefabAmbient document by the specified Name or throws an exception if document is not found.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabAmbient.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabAmbient with Name ' + name + '.</exception>
		public AudioSourcePrefabAmbient GetAudioSourcePrefabAmbientByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabAmbient value = null;
			if ( !this.allAudioSourcePrefabAmbientByName.TryGetValue( name, out value ) ) {
				// The parameter reported is "name", so a failed name lookup is distinguishable
				// from a failed id lookup.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabAmbient with Name '{0}'.", name ), "name" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabAmbient document with the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabAmbient document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool HasAudioSourcePrefabAmbientWithName(string name)
		{
			ThrowIfNull( name, "name");
			return this.allAudioSourcePrefabAmbientByName.ContainsKey( name );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabAmbient document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabAmbient or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public AudioSourcePrefabAmbient FindAudioSourcePrefabAmbientByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabAmbient value = null;
			this.allAudioSourcePrefabAmbientByName.TryGetValue( name, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabAmbient document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabAmbient document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool TryGetAudioSourcePrefabAmbientByName(string name, out AudioSourcePrefabAmbient value)
		{
			ThrowIfNull( name, "name" );
			// Check the returned bool before reading value.
			return this.allAudioSourcePrefabAmbientByName.TryGetValue( name, out value );
		}




		/// <summary>
		/// Gets all AudioSourcePrefabAmbient documents.
		/// </summary>
		/// <returns>A list of AudioSourcePrefabAmbient documents.</returns>
		public ReadOnlyList<AudioSourcePrefabAmbient> GetAudioSourcePrefabAmbients(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioSourcePrefabAmbient;
			} else {
				return this.allAudioSourcePrefabAmbient;
			}
		}
		/// <summary>
		/// Gets the AudioClipAmbient document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipAmbient.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipAmbient with Id ' + id + '.</exception>
		public AudioClipAmbient GetAudioClipAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipAmbient value = null;
			if ( !this.allAudioClipAmbientById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipAmbient with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipAmbient document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipAmbient(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioClipAmbientById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioClipAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipAmbient or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioClipAmbient FindAudioClipAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipAmbient value = null;
			this.allAudioClipAmbientById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioClipAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioClipAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioClipAmbient(string id, out AudioClipAmbient value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioClipAmbientById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioClipAmbient documents.
		/// </summary>
		/// <returns>A list of AudioClipAmbient documents.</returns>
		public ReadOnlyList<AudioClipAmbient> GetAudioClipAmbients(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioClipAmbient;
			} else {
				return this.allAudioClipAmbient;
			}
		}
		/// <summary>
		/// Gets the AudioSourceAmbient document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceAmbient.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourceAmbient with Id ' + id + '.</exception>
		public AudioSourceAmbient GetAudioSourceAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceAmbient value = null;
			if ( !this.allAudioSourceAmbientById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourceAmbient with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourceAmbient document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourceAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourceAmbient(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourceAmbientById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourceAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceAmbient or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourceAmbient FindAudioSourceAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceAmbient value = null;
			this.allAudioSourceAmbientById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourceAmbient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourceAmbient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourceAmbient(string id, out AudioSourceAmbient value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourceAmbientById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioSourceAmbient documents.
		/// </summary>
		/// <returns>A list of AudioSourceAmbient documents.</returns>
		public ReadOnlyList<AudioSourceAmbient> GetAudioSourceAmbients(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAudioSourceAmbient;
			} else {
				return this.allAudioSourceAmbient;
			}
		}
		/// <summary>
		/// Gets the Ambient document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Ambient.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find Ambient with Id ' + id + '.</exception>
		public Ambient GetAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			Ambient value = null;
			if ( !this.allAmbientById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find Ambient with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist Ambient document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist Ambient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAmbient(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAmbientById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the Ambient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Ambient or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public Ambient FindAmbient(string id)
		{
			ThrowIfNull( id, "id" );
			Ambient value = null;
			this.allAmbientById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the Ambient document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist Ambient document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAmbient(string id, out Ambient value)
		{
			ThrowIfNull( id, "id" );
			return this.allAmbientById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all Ambient documents.
		/// </summary>
		/// <returns>A list of Ambient documents.</returns>
		public ReadOnlyList<Ambient> GetAmbients(bool onlyRoot = false)
		{
			if (onlyRoot) {
				return this.rootAmbient;
			} else {
				return this.allAmbient;
			}
		}
		/// <summary>
		/// Gets the AudioClipAnimations document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipAnimations.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipAnimations with Id ' + id + '.</exception>
		public AudioClipAnimations GetAudioClipAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipAnimations value = null;
			if ( !this.allAudioClipAnimationsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipAnimations with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipAnimations document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipAnimations(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioClipAnimationsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioClipAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipAnimations or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioClipAnimations FindAudioClipAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipAnimations value = null;
			this.allAudioClipAnimationsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioClipAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioClipAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioClipAnimations(string id, out AudioClipAnimations value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioClipAnimationsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioClipAnimations documents.
		/// </summary>
		/// <returns>A list of AudioClipAnimations documents.</returns>
		public ReadOnlyList<AudioClipAnimations> GetAudioClipAnimations(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. GetAudioClipAnimations() with no
			// argument returns this list, while GetAudioClipAnimations(someId) returns one
			// document or throws.
			if (onlyRoot) {
				return this.rootAudioClipAnimations;
			} else {
				return this.allAudioClipAnimations;
			}
		}
		/// <summary>
		/// Gets the AudioSourcePrefabAnimations document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabAnimations.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabAnimations with Id ' + id + '.</exception>
		public AudioSourcePrefabAnimations GetAudioSourcePrefabAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabAnimations value = null;
			if ( !this.allAudioSourcePrefabAnimationsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabAnimations with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabAnimations document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourcePrefabAnimations(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourcePrefabAnimationsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabAnimations or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourcePrefabAnimations FindAudioSourcePrefabAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabAnimations value = null;
			this.allAudioSourcePrefabAnimationsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourcePrefabAnimations(string id, out AudioSourcePrefabAnimations value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourcePrefabAnimationsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets the AudioSourcePrefabAnimations document by the specified Name or throws an exception if document is not found.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabAnimations.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabAnimations with Name ' + name + '.</exception>
		public AudioSourcePrefabAnimations GetAudioSourcePrefabAnimationsByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabAnimations value = null;
			if ( !this.allAudioSourcePrefabAnimationsByName.TryGetValue( name, out value ) ) {
				// The parameter reported is "name", so a failed name lookup is distinguishable
				// from a failed id lookup.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabAnimations with Name '{0}'.", name ), "name" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabAnimations document with the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabAnimations document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool HasAudioSourcePrefabAnimationsWithName(string name)
		{
			ThrowIfNull( name, "name");
			return this.allAudioSourcePrefabAnimationsByName.ContainsKey( name );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabAnimations document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabAnimations or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public AudioSourcePrefabAnimations FindAudioSourcePrefabAnimationsByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabAnimations value = null;
			this.allAudioSourcePrefabAnimationsByName.TryGetValue( name, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabAnimations document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabAnimations document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool TryGetAudioSourcePrefabAnimationsByName(string name, out AudioSourcePrefabAnimations value)
		{
			ThrowIfNull( name, "name" );
			return this.allAudioSourcePrefabAnimationsByName.TryGetValue( name, out value );
		}




		/// <summary>
		/// Gets all AudioSourcePrefabAnimations documents.
		/// </summary>
		/// <returns>A list of AudioSourcePrefabAnimations documents.</returns>
		public ReadOnlyList<AudioSourcePrefabAnimations> GetAudioSourcePrefabAnimations(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. With no argument,
			// GetAudioSourcePrefabAnimations() binds to this list overload rather than to the
			// string overload.
			if (onlyRoot) {
				return this.rootAudioSourcePrefabAnimations;
			} else {
				return this.allAudioSourcePrefabAnimations;
			}
		}
		/// <summary>
		/// Gets the AudioSourceAnimations document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceAnimations.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourceAnimations with Id ' + id + '.</exception>
		public AudioSourceAnimations GetAudioSourceAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceAnimations value = null;
			if ( !this.allAudioSourceAnimationsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourceAnimations with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourceAnimations document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourceAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourceAnimations(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourceAnimationsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourceAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceAnimations or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourceAnimations FindAudioSourceAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceAnimations value = null;
			this.allAudioSourceAnimationsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourceAnimations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourceAnimations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourceAnimations(string id, out AudioSourceAnimations value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourceAnimationsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioSourceAnimations documents.
		/// </summary>
		/// <returns>A list of AudioSourceAnimations documents.</returns>
		public ReadOnlyList<AudioSourceAnimations> GetAudioSourceAnimations(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. With no argument,
			// GetAudioSourceAnimations() binds to this list overload.
			if (onlyRoot) {
				return this.rootAudioSourceAnimations;
			} else {
				return this.allAudioSourceAnimations;
			}
		}
		/// <summary>
		/// Gets the AudioClipHits document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipHits.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipHits with Id ' + id + '.</exception>
		public AudioClipHits GetAudioClipHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipHits value = null;
			if ( !this.allAudioClipHitsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipHits with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipHits document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipHits(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioClipHitsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioClipHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipHits or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioClipHits FindAudioClipHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipHits value = null;
			this.allAudioClipHitsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioClipHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioClipHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioClipHits(string id, out AudioClipHits value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioClipHitsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioClipHits documents.
		/// </summary>
		/// <returns>A list of AudioClipHits documents.</returns>
		public ReadOnlyList<AudioClipHits> GetAudioClipHits(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. GetAudioClipHits() returns the list,
			// and a string argument selects the single-document lookup.
			if (onlyRoot) {
				return this.rootAudioClipHits;
			} else {
				return this.allAudioClipHits;
			}
		}
		/// <summary>
		/// Gets the AudioSourcePrefabHits document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabHits.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabHits with Id ' + id + '.</exception>
		public AudioSourcePrefabHits GetAudioSourcePrefabHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabHits value = null;
			if ( !this.allAudioSourcePrefabHitsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabHits with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabHits document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourcePrefabHits(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourcePrefabHitsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourcePrefabHits or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourcePrefabHits FindAudioSourcePrefabHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourcePrefabHits value = null;
			this.allAudioSourcePrefabHitsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourcePrefabHits(string id, out AudioSourcePrefabHits value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourcePrefabHitsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets the AudioSourcePrefabHits document by the specified Name or throws an exception if document is not found.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabHits.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourcePrefabHits with Name ' + name + '.</exception>
		public AudioSourcePrefabHits GetAudioSourcePrefabHitsByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabHits value = null;
			if ( !this.allAudioSourcePrefabHitsByName.TryGetValue( name, out value ) ) {
				// The parameter reported is "name", so a failed name lookup is distinguishable
				// from a failed id lookup.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourcePrefabHits with Name '{0}'.", name ), "name" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourcePrefabHits document with the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns><c>true</c> if exist AudioSourcePrefabHits document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool HasAudioSourcePrefabHitsWithName(string name)
		{
			ThrowIfNull( name, "name");
			return this.allAudioSourcePrefabHitsByName.ContainsKey( name );
		}

		/// <summary>
		/// Finds the AudioSourcePrefabHits document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>AudioSourcePrefabHits or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public AudioSourcePrefabHits FindAudioSourcePrefabHitsByName(string name)
		{
			ThrowIfNull( name, "name" );
			AudioSourcePrefabHits value = null;
			this.allAudioSourcePrefabHitsByName.TryGetValue( name, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourcePrefabHits document by the specified Name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourcePrefabHits document with the specified Name; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'name' is null.</exception>
		public bool TryGetAudioSourcePrefabHitsByName(string name, out AudioSourcePrefabHits value)
		{
			ThrowIfNull( name, "name" );
			return this.allAudioSourcePrefabHitsByName.TryGetValue( name, out value );
		}




		/// <summary>
		/// Gets all AudioSourcePrefabHits documents.
		/// </summary>
		/// <returns>A list of AudioSourcePrefabHits documents.</returns>
		public ReadOnlyList<AudioSourcePrefabHits> GetAudioSourcePrefabHits(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. With no argument,
			// GetAudioSourcePrefabHits() binds to this list overload.
			if (onlyRoot) {
				return this.rootAudioSourcePrefabHits;
			} else {
				return this.allAudioSourcePrefabHits;
			}
		}
		/// <summary>
		/// Gets the AudioSourceHits document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceHits.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioSourceHits with Id ' + id + '.</exception>
		public AudioSourceHits GetAudioSourceHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceHits value = null;
			if ( !this.allAudioSourceHitsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find AudioSourceHits with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioSourceHits document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioSourceHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioSourceHits(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAudioSourceHitsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the AudioSourceHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioSourceHits or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public AudioSourceHits FindAudioSourceHits(string id)
		{
			ThrowIfNull( id, "id" );
			AudioSourceHits value = null;
			this.allAudioSourceHitsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the AudioSourceHits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist AudioSourceHits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAudioSourceHits(string id, out AudioSourceHits value)
		{
			ThrowIfNull( id, "id" );
			return this.allAudioSourceHitsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all AudioSourceHits documents.
		/// </summary>
		/// <returns>A list of AudioSourceHits documents.</returns>
		public ReadOnlyList<AudioSourceHits> GetAudioSourceHits(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. With no argument,
			// GetAudioSourceHits() binds to this list overload.
			if (onlyRoot) {
				return this.rootAudioSourceHits;
			} else {
				return this.allAudioSourceHits;
			}
		}
		/// <summary>
		/// Gets the Animations document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Animations.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find Animations with Id ' + id + '.</exception>
		public Animations GetAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			Animations value = null;
			if ( !this.allAnimationsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find Animations with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist Animations document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist Animations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAnimations(string id)
		{
			ThrowIfNull( id, "id");
			return this.allAnimationsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the Animations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Animations or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public Animations FindAnimations(string id)
		{
			ThrowIfNull( id, "id" );
			Animations value = null;
			this.allAnimationsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the Animations document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist Animations document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetAnimations(string id, out Animations value)
		{
			ThrowIfNull( id, "id" );
			return this.allAnimationsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all Animations documents.
		/// </summary>
		/// <returns>A list of Animations documents.</returns>
		public ReadOnlyList<Animations> GetAnimations(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. GetAnimations() returns the list, and
			// GetAnimations(someId) returns one document or throws.
			if (onlyRoot) {
				return this.rootAnimations;
			} else {
				return this.allAnimations;
			}
		}
		/// <summary>
		/// Gets the Hits document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Hits.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find Hits with Id ' + id + '.</exception>
		public Hits GetHits(string id)
		{
			ThrowIfNull( id, "id" );
			Hits value = null;
			if ( !this.allHitsById.TryGetValue( id, out value ) ) {
				// This id lookup and the list method below share one name. Passing a string always
				// selects this overload.
				throw new System.ArgumentException( string.Format( "Unable find Hits with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist Hits document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist Hits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasHits(string id)
		{
			ThrowIfNull( id, "id");
			return this.allHitsById.ContainsKey( id );
		}

		/// <summary>
		/// Finds the Hits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>Hits or <c>null</c> if document is not found.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public Hits FindHits(string id)
		{
			ThrowIfNull( id, "id" );
			Hits value = null;
			this.allHitsById.TryGetValue( id, out value );
			return value;
		}

		/// <summary>
		/// Tries to get the Hits document by the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if if exist Hits document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool TryGetHits(string id, out Hits value)
		{
			ThrowIfNull( id, "id" );
			return this.allHitsById.TryGetValue( id, out value );
		}




		/// <summary>
		/// Gets all Hits documents.
		/// </summary>
		/// <returns>A list of Hits documents.</returns>
		public ReadOnlyList<Hits> GetHits(bool onlyRoot = false)
		{
			// This shares its name with the id lookup above. GetHits() returns the list, and
			// GetHits(someId) returns one document or throws.
			if (onlyRoot) {
				return this.rootHits;
			} else {
				return this.allHits;
			}
		}
		/// <summary>
		/// Gets the AudioClipMusic document by the specified Id or throws an exception if document is not found.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>AudioClipMusic.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		/// <exception cref="System.ArgumentException">Unable find AudioClipMusic with Id ' + id + '.</exception>
		public AudioClipMusic GetAudioClipMusic(string id)
		{
			ThrowIfNull( id, "id" );
			AudioClipMusic value = null;
			if ( !this.allAudioClipMusicById.TryGetValue( id, out value ) ) {
				// Thrown only for an absent id; a null id is stopped earlier by the null check.
				throw new System.ArgumentException( string.Format( "Unable find AudioClipMusic with Id '{0}'.", id ), "id" );
			}

			return value;
		}

		/// <summary>
		/// Determines whether exist AudioClipMusic document with the specified Id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns><c>true</c> if exist AudioClipMusic document with the specified Id; otherwise, <c>false</c>.</returns>
		/// <exception cref="System.ArgumentNullException">Argument 'id' is null.</exception>
		public bool HasAudioClipMusic(string id)
		{
			ThrowIfNull( id, "id");
			// This follows the same contract as the other Has methods. An unknown id gives false,
			// and only a null id throws.
			return this.allAudioClipMusicById.ContainsKey( id );
		}

	}
}
