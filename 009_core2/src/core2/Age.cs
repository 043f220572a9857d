using System;

namespace core2
{
	public partial class Age
	{
        public int Years;
        public int Months;
        public int Days;

		/// <summary>
		/// Fields are filled by Count from the start and end dates.
		/// </summary>
		public Age(DateTime pStart, DateTime pEnd) 
		{
			Count(pStart, pEnd);
		}

		/// <summary>
		/// Whole years, then months, then days from start to end; a day count that runs past the
		/// end's day borrows the length of the month before the end.
		/// </summary>
		private void Count(DateTime pStart, DateTime pEnd)
		{
			Years = pEnd.Year - pStart.Year;
			Months = pEnd.Month - pStart.Month;
			Days = pEnd.Day - pStart.Day;
			if (Days < 0)
			{
				DateTime previous = pEnd.AddMonths(-1);
				Months--;
				Days += DateTime.DaysInMonth(previous.Year, previous.Month);
			}
			if (Months < 0)
			{
				Years--;
				Months += 12;
			}
		}
    }
}
