/*
 * Counts whole calendar months between two dates, ignoring days; result is never negative.
 */
using System;

namespace NORVOLIO;

internal static class DateTimeExtensions
{
    public static int MonthsBetween(this DateTime transactionDate, DateTime expiryDate)
    {
        return Math.Abs((transactionDate.Month - expiryDate.Month) + 12 * (transactionDate.Year - expiryDate.Year));
    }
}
