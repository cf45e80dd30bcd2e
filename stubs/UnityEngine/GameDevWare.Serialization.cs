// Stand-in for the outside serialization library GameDevWare.Serialization (no registry serves it):
// only the type resolver that the sound data's generated code creates over its known types.
using System;
using System.Collections.Generic;

namespace GameDevWare.Serialization
{
	public interface ITypeResolver
	{
	}

	/// <summary>A type resolver over a fixed list of known types.</summary>
	public sealed class KnownTypeResolver : ITypeResolver
	{
		readonly List<Type> types;

		public KnownTypeResolver(IEnumerable<Type> types)
		{
			this.types = new List<Type>(types);
		}
	}
}
