/*
 * Pairs a CalendarDay with a list of PassingItem entries. Date comes from that day, and only code
 * in the same assembly can add items.
 */
using System.Collections.Generic;

namespace Scheduling
{
	public class DayLog : TimedEntry
	{
		private CalendarDay day;

		private List<PassingItem> passingItems;
		
		public override System.DateTime Date => day.Date;

		public CalendarDay Day => day;
		
		public List<PassingItem> PassingItems => passingItems;
		
		internal void AddItem(PassingItem item)
		{
			passingItems.Add(item);
		}
	}
}
