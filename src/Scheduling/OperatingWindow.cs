/*
 * Describes a time window on one weekday, from StartTime to EndTime, and can belong to a Roster.
 * Each property setter calls the owner's Changed callback so the roster sees edits. The
 * three-argument constructor writes the fields directly and raises nothing.
 */
using System;

namespace Scheduling
{
	public class OperatingWindow
	{
		private Roster owner;

		private DayOfWeek dayOfWeek;

		private TimeSpan startTime;

		private TimeSpan endTime;
		public Roster Owner
		{
			get
			{
				return owner;
			}
		}

		public DayOfWeek DayOfWeek
		{
			get
			{
				return dayOfWeek;
			}
			set
			{
				dayOfWeek = value;
				NotifyOwner();
			}
		}
		
		public TimeSpan StartTime
		{
			get
			{
				return startTime;
			}
			set
			{
				startTime = value;
				NotifyOwner();
			}
		}
		public TimeSpan EndTime
		{
			get
			{
				return endTime;
			}
			set
			{
				endTime = value;
				NotifyOwner();
			}
		}
		
		public OperatingWindow()
		{
		}
		
		public OperatingWindow(DayOfWeek day, TimeSpan startTime, TimeSpan endTime)
		{
			dayOfWeek = day;
			this.startTime = startTime;
			this.endTime = endTime;
		}
		
		/// <summary>
		/// Does nothing when no roster has been set through SetOwner or when Changed is null.
		/// </summary>
		private void NotifyOwner()
		{
			if (owner != null && owner.Changed != null)
			{
				owner.Changed();
			}
		}

		internal void SetOwner(Roster roster)
		{
			owner = roster;
		}
	}
}
