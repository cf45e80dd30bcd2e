using System;
using System.Collections.Generic;

namespace Assets.Scripts.Game.Sound {
	/// <summary>
	/// Names the types that the sound data's serialization knows.
	/// </summary>
	public interface ITypeResolver {
	}

	/// <summary>
	/// A type resolver over a fixed list of known types.
	/// </summary>
	public sealed class KnownTypeResolver : ITypeResolver {
		readonly List<Type> types;

		public KnownTypeResolver(IEnumerable<Type> types) {
			this.types = new List<Type>(types);
		}
	}
}
