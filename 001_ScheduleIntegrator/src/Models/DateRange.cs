/*
 * Holds a start and end time and lists every calendar date between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScheduleIntegrator.Models
{
    class DateRange
    {
        public DateRange(string startDate, string endDate)
        {
            if(string.IsNullOrWhiteSpace(startDate)) throw new ArgumentNullException(nameof(startDate));
            if(string.IsNullOrWhiteSpace(endDate)) throw new ArgumentNullException(nameof(endDate));
            Start = DateTime.Parse(startDate);
            End = DateTime.Parse(endDate);
            // Text parsed as times, such as 22:00 to 06:00, gives an end before the start, so the
            // end moves one day later to cross midnight.
            if(End < Start) End = End.AddHours(24);
        }

        public DateRange(DateTime startDate, DateTime endDate)
        {
            Start = startDate;
            End = endDate;
            // Unlike the text constructor, reversed DateTime input is rejected, not adjusted.
            if(End < Start) throw new ArgumentException("endDate must be greater than or equal to startDate");         
        }

        public DateTime Start{get; private set;}
        public DateTime End{get; private set;}
        public IList<DateTime> Dates
        {
            get
            {
                // Copies Start to a local for the lambda.
                DateTime startDate = Start;
                return Enumerable.Range(0, Days).Select(offset => startDate.AddDays(offset)).ToList();
            }
        }
        public int Days
        {
            // Whole days of difference plus one, so 08:00 to 17:00 on one day gives 0 + 1 = 1
            // date.
            get => (End - Start).Days + 1;
        }        
    }
}
