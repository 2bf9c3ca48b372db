using System;

namespace Scheduling
{
	/// <summary>
	/// An entry of the schedule that falls on a date.
	/// </summary>
	public abstract class TimedEntry
	{
		public abstract DateTime Date { get; }
	}
}
