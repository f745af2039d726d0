using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Contains the calendar information
    /// </summary>
    class CalendarInfo
    {
        internal double DayHrCnt{get;}
        /// <summary>
        /// Indexed by weekday number minus one from the calendar text, so a day number outside 1 to
        /// 7 throws when stored; days never matched stay null.
        /// </summary>
        internal DateRange[] Days{get;} = new DateRange[7];
        /// <summary>
        /// Holiday values are stored as whole numbers parsed from the calendar text, kept as
        /// doubles; duplicates collapse.
        /// </summary>
        internal HashSet<double> Holidays{get;} = new HashSet<double>();

        /// <summary>
        /// Constructor with calendar data from Primavera database for constructing from actual data.
        /// </summary>
        /// <param name="dayHrCnt">Number of hours in a working day indicated by the calendar</param>
        /// <param name="calenderData">strings that describes the schedule of holidays</param>
        internal CalendarInfo(double dayHrCnt, string calenderData)
        {
            DayHrCnt = dayHrCnt;
            foreach(var match in DayOfRX.Matches(calenderData))
            {
                var theMatch = match as Match;
                // The captured digit is one-based, so "1" lands in slot 0.
                int day = int.Parse(theMatch.Groups["d"].Value) - 1;
                var dayInfo = new DateRange(theMatch.Groups["s"].Value,theMatch.Groups["f"].Value);
                // A later match for the same day overwrites an earlier one.
                Days[day] = dayInfo;
            }

            foreach(var match in HolidayRX.Matches(calenderData))
            {
                int holiday = int.Parse((match as Match).Groups["h"].Value);
                Holidays.Add(holiday);
            }
        }

        /// <summary>
        /// Constructor without calendar data from Primavera database for construct from dummy data.
        /// </summary>
        /// <param name="dayHrCnt">Number of hours in a working day indicated by the calendar</param>
        internal CalendarInfo(double dayHrCnt)
        {
            // Days stay all null and Holidays empty, so callers must tolerate a calendar with no
            // working days.
            DayHrCnt = dayHrCnt;
        }
        
        internal static Regex DayOfRX{get;} = new Regex(@"\(0\|\|(?<d>\d)\(\)\([\u007f\u007f\s]*\(0\|\|0\(s\|(?<s>[\d:]+)\|f\|(?<f>[\d:]+)\)\(\){4}");

        internal static Regex HolidayRX{get;} = new Regex(@"\(0\|\|\d+\(d\|(?<h>\d+)\)\(\)\)");

    }
}
