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
    }
}
