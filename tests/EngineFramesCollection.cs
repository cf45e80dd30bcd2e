using Xunit;

namespace Tests
{
	/// <summary>Tests that run engine frames: alone, since the engine stand-in is one per process.</summary>
	[CollectionDefinition("Engine frames", DisableParallelization = true)]
	public sealed class EngineFramesCollection { }
}
