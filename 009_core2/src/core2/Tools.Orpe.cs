/*
 * Two data holders for periodicity settings, filled only through constructors or public fields and
 * never validated; neither copies the month-selection array, so caller and object share one array
 * and a later change on either side shows on both.
 */
using System;

namespace core2 {
        public class PeriodicityInputParams {
        public bool isOrpeUpdate;
        public OrpePeriodicityTypeEnum periodicity;
        public DateTime begin;
        public DateTime end; 
        public bool[] periodicityByMonths;

        /// <summary>
        /// Leaves every field at its default: false, TYPE_ORPE_PERIOD_MONTHLY (value 0),
        /// DateTime.MinValue for both dates and a null month array.
        /// </summary>
        public PeriodicityInputParams() {
        }

        public PeriodicityInputParams(bool pIsOrpeUpdate, OrpePeriodicityTypeEnum pPeriodicity, DateTime pBegin, DateTime? pEnd, bool[] pPeriodicityByMonths) {
            isOrpeUpdate = pIsOrpeUpdate;
            periodicity = pPeriodicity;
            begin = pBegin;
            // A null end becomes DateTime.MinValue, so passing null and passing default(DateTime)
            // store the same end.
            end = pEnd ?? default(DateTime);
            periodicityByMonths = pPeriodicityByMonths;
        }
        }

        /// <summary>
        /// PeriodicityChangedArgs
        /// </summary>
        public class PeriodicityChangedArgs : BaseEventArgs {
            // / <summary>
            // / Periodicity
            // / </summary>
            public OrpePeriodicityTypeEnum periodicity;

            // / <summary>
            // / Months selection
            // / </summary>
            public bool[] periodicityByMonths;

            // / <summary>
            // / FirstMaturityDate
            // / </summary>
            public DateTime firstMaturityDate;

            // / <summary>
            // / LastMaturityDate
            // / </summary>
            public DateTime lastMaturityDate;

            /// <summary>
            /// Both maturity dates are non-nullable here, so unlike PeriodicityInputParams no null
            /// mapping takes place.
            /// </summary>
            public PeriodicityChangedArgs(OrpePeriodicityTypeEnum pPeriodicity, DateTime pFirstMaturityDate, DateTime pLastMaturityDate, bool[] pPeriodicityByMonths) {
                periodicity = pPeriodicity;
                firstMaturityDate = pFirstMaturityDate;
                lastMaturityDate = pLastMaturityDate;
                periodicityByMonths = pPeriodicityByMonths;
            }
        }
}
