using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// A list that cannot be changed once built: the sound data's document lists.
	/// </summary>
	public sealed class ReadOnlyList<T> : IReadOnlyList<T> {
		public static readonly ReadOnlyList<T> Empty = new ReadOnlyList<T>(new List<T>());

		readonly List<T> items;

		public ReadOnlyList(List<T> items) {
			if (items == null)
				throw new ArgumentNullException("items");

			this.items = new List<T>(items);
		}

		public Int32 Count { get { return this.items.Count; } }
		public T this[Int32 index] { get { return this.items[index]; } }

		/// <summary>
		/// Maps each item by its key; items whose key is null are left out. Two items with the same key throw ArgumentException.
		/// </summary>
		public ReadOnlyDictionary<TKey, T> ToDictionarySkippingNullKeys<TKey>(Func<T, TKey> keySelector) {
			var dictionary = new Dictionary<TKey, T>();
			foreach (var item in this.items) {
				var key = keySelector(item);
				if (key == null)
					continue;
				dictionary.Add(key, item);
			}
			return new ReadOnlyDictionary<TKey, T>(dictionary);
		}

		public IEnumerator<T> GetEnumerator() { return this.items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}
}
