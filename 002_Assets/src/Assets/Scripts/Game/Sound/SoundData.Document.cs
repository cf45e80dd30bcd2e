using System;
using System.Collections.Generic;

namespace Assets.Scripts.Game.Sound {
	public partial class SoundData {
		/// <summary>
		/// The formats that the sound data is read from.
		/// </summary>
		public enum Format {
			Json,
			Bson,
			Xml,
			MessagePack
		}

		/// <summary>
		/// A document of the sound data. Its properties may be set until the data finishes loading; after that it is read-only.
		/// </summary>
		public abstract class Document : IComparable<Document> {
			String id;
			Boolean isReadOnly;

			public String Id { get { return this.id; } set { this.Set(ref this.id, value); } }

			/// <summary>
			/// The language the document's texts are shown in, as last set by <see cref="SetLanguage"/>.
			/// </summary>
			public String Language { get; private set; }

			/// <summary>
			/// Resolves the document's references through <paramref name="resolve"/> (entity name, id).
			/// </summary>
			internal virtual void _DoInitialize(Func<String, Object, Document> resolve) {
				if (resolve == null)
					throw new ArgumentNullException("resolve");
			}

			internal void SetLanguage(String language) {
				this.Language = language;
			}

			internal void SetReadOnly() {
				this.isReadOnly = true;
			}

			protected void Set<T>(ref T field, T value) {
				if (this.isReadOnly)
					throw new InvalidOperationException(String.Format("The {0} document '{1}' is read-only.", this.GetType().Name, this.id));
				field = value;
			}

			/// <summary>
			/// Documents are ordered by Id (ordinal).
			/// </summary>
			public Int32 CompareTo(Document other) {
				if (other == null)
					return 1;
				return String.CompareOrdinal(this.id, other.id);
			}

			protected static ReadOnlyList<T> ResolveList<T>(ReadOnlyList<Reference<T>> references, Func<String, Object, Document> resolve) where T : Document {
				if (references == null)
					return null;
				var values = new List<T>(references.Count);
				foreach (var reference in references)
					values.Add(reference.GetValue(resolve));
				return new ReadOnlyList<T>(values);
			}
		}

		/// <summary>
		/// A reference from one document to another by the other's Id, resolved when the data finishes loading.
		/// </summary>
		public sealed class Reference<T> where T : Document {
			public Reference(Object id) {
				this.Id = id;
			}

			public Object Id { get; private set; }

			public T GetValue(Func<String, Object, Document> resolve) {
				return (T)resolve(typeof(T).Name, this.Id);
			}
		}
	}
}
