/*
 * Filters month records, keeping only those with a positive count.
 */
using System.Collections.Generic;

namespace core2
{
    public static class ListExtensions
    {
        /// <summary>
        /// Returns the segments with transactions inside
        /// </summary>
        /// <returns>The segments with transaction.</returns>
        /// <param name="records">Records.</param>
        public static List<TransactionHistoryMonthData> GetSegmentsWithTransactions(this List<TransactionHistoryMonthData> records)
        {
            // Builds a new list in input order, so the caller's list is left unchanged; null input
            // gives an empty list.
            List<TransactionHistoryMonthData> list = new List<TransactionHistoryMonthData>();
			if (records != null)
			{
				foreach (TransactionHistoryMonthData responseElement in records)
				{
                    // Records with a zero or negative count are dropped.
                    if (responseElement.count > 0)
                        list.Add(responseElement);
				}
			}
            return list;
        }
        

    }
}
