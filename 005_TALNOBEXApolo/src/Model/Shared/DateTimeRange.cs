/*
 * Represents a start-to-end interval that by default widens to whole days: with OnlyDate set,
 * Start is midnight of the start day and End is 23:59:59 of the end day.
 */
using System;

namespace TALNOBEX.Apolo.Model.Shared
{
    public class DateTimeRange
    {
        private readonly DateTime _start,_end;
        private readonly bool _onlyDate;

        public bool OnlyDate { get { return this._onlyDate;} }
        public DateTime Start { get { return this.OnlyDate ? this._start.Date : this._start;} }
        /// <summary>
        /// For example, an end of 14:30 becomes 00:00 that day, plus one day, minus one second,
        /// giving 23:59:59 of the same day.
        /// </summary>
        public DateTime End{ get { return this.OnlyDate ? this._end.Date.AddDays(1).AddSeconds(-1):this._end;} }

        public DateTimeRange(DateTime start, DateTime end, bool onlyDate=true)
        {
            this._start = start;
            this._end = end;
            this._onlyDate = onlyDate;
        }

        /// <summary>
        /// End is start plus the day count, with onlyDate left true; start and end order is not
        /// checked.
        /// </summary>
        public DateTimeRange(DateTime start, int days):this(start, TimeSpan.FromDays(days)){}

        public DateTimeRange(DateTime start, TimeSpan duration) :
            this(start, start + duration){}

        public DateTimeRange(DateTime oneDayOnly):this(oneDayOnly, oneDayOnly){}

        /// <summary>
        /// Uses the one-day constructor, so it spans 00:00:00 to 23:59:59 of the current date.
        /// </summary>
        public static DateTimeRange Today{get { return new DateTimeRange(DateTime.Today); }}
    }
}
