/*
 * Abstraction over one DateTime value plus current-time readings. DateTimeInstance exposes the raw
 * value, so one implementation can compare itself with or subtract another.
 */
using System;

namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDateTime
    {
        DateTime DateTimeInstance { get; }
        int Month { get; }
        IDateTime Now { get; }
        long Ticks { get; }
        IDateTime UtcNow { get; }
        int Year { get; }

        int CompareTo(IDateTime dateTime);
        TimeSpan Subtract(IDateTime dateTime);
        string ToString(IFormatProvider formatProvider);
        string ToString(string format);
        IDateTime ToUniversalTime();
    }
}
