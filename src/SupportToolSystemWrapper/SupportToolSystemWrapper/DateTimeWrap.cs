/*
 * Wraps one fixed DateTime value behind IDateTime. Every member reads or compares that single
 * stored value. Now, UtcNow and ToUniversalTime return new wrappers instead of changing this one,
 * and CompareTo and Subtract reach the other side's raw value through DateTimeInstance.
 */
using System;
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class DateTimeWrap : IDateTime
    {
        readonly DateTime _dateTime;

        /// <summary>
        /// Leaves the stored value at default(DateTime), midnight on 1 January of year 1, so an
        /// instance made this way is mainly useful for its Now and UtcNow properties.
        /// </summary>
        public DateTimeWrap()
        {}

        public DateTimeWrap(DateTime dateTime)
        {
            _dateTime = dateTime;
        }

        public DateTimeWrap(int year, int month, int day, int hour, int minute, int second)
        {
            _dateTime = new DateTime(year, month, day, hour, minute, second);
        }

        public DateTime DateTimeInstance => _dateTime;

        public int Month => _dateTime.Month;

        /// <summary>
        /// Ignores the stored value and builds a new wrapper from the current local time on every
        /// read.
        /// </summary>
        public IDateTime Now => new DateTimeWrap(DateTime.Now);

        public long Ticks => _dateTime.Ticks;

        public IDateTime UtcNow => new DateTimeWrap(DateTime.UtcNow);

        public int Year => _dateTime.Year;

        public int CompareTo(IDateTime dateTime)
        {
            return _dateTime.CompareTo(dateTime.DateTimeInstance);
        }

        public TimeSpan Subtract(IDateTime dateTime)
        {
            return _dateTime.Subtract(dateTime.DateTimeInstance);
        }

        public string ToString(IFormatProvider formatProvider)
        {
            return _dateTime.ToString(formatProvider);
        }

        public string ToString(string format)
        {
            return _dateTime.ToString(format);
        }

        public IDateTime ToUniversalTime()
        {
            return new DateTimeWrap(_dateTime.ToUniversalTime());
        }
    }
}
