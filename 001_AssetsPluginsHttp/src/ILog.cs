using System;

namespace Evrino.MadDogs
{
	/// <summary>
	/// A log that the plug-in writes to.
	/// </summary>
	public interface ILog
	{
		void Debug(String message);
		void Warn(String message);
		void WarnFormat(String format, params Object[] args);
	}
}
