/*
 * Event data that carries one CalendarDay and exposes it read-only through Day.
 */
using System;

namespace Scheduling
{
	public class DayEventArgs : EventArgs
	{
		private CalendarDay day;
		
		public DayEventArgs(CalendarDay day)
		{
			this.day = day;
		}

		public CalendarDay Day
		{
			get
			{
				return day;
			}
		}
	}
}
