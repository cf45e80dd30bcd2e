using System;

namespace Example
{
	/// <summary>
	/// Does the host's part (Unity's) and calls the project's real classes for each job.
	/// </summary>
	public static class Program
	{
		public static void Main(String[] args)
		{
			HttpPart.Run();
			SoundPart.Run(args);
			TacticalPart.Run();
		}
	}
}
