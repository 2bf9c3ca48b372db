using System;

namespace Scheduling
{
	/// <summary>
	/// One day of the calendar; its date is fixed once constructed.
	/// </summary>
	public class CalendarDay
	{
		private DateTime date;

		public CalendarDay(DateTime date)
		{
			this.date = date.Date;
		}

		public DateTime Date
		{
			get
			{
				return date;
			}
		}
	}
}
