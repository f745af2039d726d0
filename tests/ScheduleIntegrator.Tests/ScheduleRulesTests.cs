/*
 * Tests for the rules under the schedule jobs: parsing and ordering activity-code lists, progress
 * by complete-percent type, working hours from a P6 calendar, and the published schedule getters.
 * A nested subclass reaches the protected static calculations of P6XERFile without loading a file.
 * The code ordering and the getters use the schedule loaded from the sample XER file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ScheduleIntegrator.Models;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// The rules the schedule jobs rest on: activity codes, progress, durations, calendars and
    /// published getters.
    /// </summary>
    public class ScheduleRulesTests
    {
        /// <summary>
        /// Reaches the data source's protected calculations.
        /// </summary>
        class Probe : P6XERFile
        {
            /// <summary>
            /// The null login is never used, since only the static helpers are called.
            /// </summary>
            Probe() : base(null) { }
            /// <summary>
            /// Passes the complete-percent type with 4 and 10 as the first two figures and zeros
            /// for the rest.
            /// </summary>
            internal static double Progress(string type) => GetProgress(type, 4, 10, 0, 0, 0, 0, 0);
            internal static double Hours(TaskDetailsEx td, DateTime? dataDate, CalendarInfo calendar) => GetActualDurationHours(td, dataDate, calendar);
        }

        [Fact]
        public void ActivityCodesSplitOrderAndDelete()
        {
            // Splitting on commas drops empty entries and trailing spaces but keeps the leading
            // space, so " X " becomes " X".
            var codes = new ActivityCodes(" X , A200,,A100");
            Assert.Equal(new[] { " X", "A100", "A200" }, codes.Codes.OrderBy(c => c));
            var tasks = ScheduleLoadTests.Xer();
            tasks.Load(100);
            // Known codes come first in start order, unknown ones after.
            Assert.Equal("A100,A200, X", codes.ToPropertyString(tasks.GetTaskCodeToTaskDict()));
            // Deleting named codes removes only those.
            codes.Delete(new[] { "A100" });
            Assert.Equal(2, codes.Codes.Count);
            // Deleting with an empty list clears every code, and an empty set then gives a null
            // property string.
            codes.Delete(new string[0]);
            Assert.Empty(codes.Codes);
            Assert.Null(codes.ToPropertyString(tasks.GetTaskCodeToTaskDict()));
            // Equality ignores order and holds whether the codes come from text or from a list.
            Assert.Equal(new ActivityCodes("A,B"), new ActivityCodes(new[] { "B", "A" }));
        }

        [Fact]
        public void ProgressByCompletePercentType()
        {
            // The duration-based type with 4 and 10 gives 60. An unknown type throws rather than
            // giving a default.
            Assert.Equal(60, Probe.Progress("CP_Drtn"));
            Assert.Throws<ScheduleIntegratorException>(() => Probe.Progress("CP_Other"));
        }

        [Fact]
        public void CalendarDurationsCountWorkingHours()
        {
            // Takes the data field of calendar 1 from its "%R" row in the XER file.
            string data = File.ReadLines(ScheduleLoadTests.XerPath).First(l => l.StartsWith("%R\t1\tY")).Split('\t')[6];
            var calendar = new CalendarInfo(8, data);
            // Day 0 has no working hours, and day 1 ends at 16:00.
            Assert.Null(calendar.Days[0]);
            Assert.Equal(new DateTime(1, 1, 1, 16, 0, 0).TimeOfDay, calendar.Days[1].End.TimeOfDay);
            Assert.Equal(new double[] { 46029 }, calendar.Holidays);

            var oneDay = new TaskDetailsEx { StartDate = new DateTime(2026, 1, 6, 10, 0, 0), FinishDate = new DateTime(2026, 1, 6, 16, 0, 0) };
            // A 10:00–16:00 task on 6 January counts 6 hours once the data date is past it. With
            // the data date at 12:00 that day it counts the 2 hours from 10:00, and with no data
            // date it counts 0.
            Assert.Equal(6, Probe.Hours(oneDay, new DateTime(2026, 1, 20), calendar));
            Assert.Equal(2, Probe.Hours(oneDay, new DateTime(2026, 1, 6, 12, 0, 0), calendar));
            Assert.Equal(0, Probe.Hours(oneDay, null, calendar));
            // Moved to 7 January, the same six hours count as 0 with this calendar.
            oneDay.StartDate = oneDay.StartDate.AddDays(1);
            oneDay.FinishDate = oneDay.FinishDate.AddDays(1);
            Assert.Equal(0, Probe.Hours(oneDay, new DateTime(2026, 1, 20), calendar));
        }

        [Fact]
        public void PublishedGettersReadFirstLastAndNextTasks()
        {
            var xer = ScheduleLoadTests.Xer();
            var root = xer.Load(100);
            var first = ScheduleLoadTests.Find(root, "A100 - Excavate");
            var next = ScheduleLoadTests.Find(root, "A200 - Pour");
            // A100 and A200 are the task set, and A200 is the next task.
            var spp = new SchedulePropParams(new[] { first, next }, next);
            object Get(string id)
            {
                // Finds the property by its Id and calls the method it publishes through
                // reflection, passing the parameters.
                var prop = ScheduleActivityProps.ScheduleProperties.Single(p => p.Id == id);
                return prop.GetAssembleMethodInfo().Invoke(prop, new object[] { spp });
            }

            Assert.Equal(first.StartDate, Get("GetRennotorFirstStartDate"));
            Assert.Equal(next.FinishDate, Get("GetRennotorLastFinishDate"));
            Assert.Equal("A200", Get("GetRennotorNextTaskCode"));
            // A200 sits under Project Root, Area A and Level 1. Level 2 is therefore Area A, and a
            // fourth WBS level does not exist, so its getter gives null.
            Assert.Equal("Area A", Get("GetNextSchWBSLevel2Name"));
            Assert.Null(Get("GetNextSchWBSLevel4Name"));
            Assert.Equal(new DateTime(2026, 1, 2), Get("GetRennotorFirstAnticipatedStartDate"));
            // A200 is critical and at 40%, so an incomplete critical task exists.
            Assert.Equal(true, Get("GetAreAnyIncompleteCriticalPath"));
        }
    }
}
