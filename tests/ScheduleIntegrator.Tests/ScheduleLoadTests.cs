/*
 * Tests that load a P6 schedule into TaskDetailsEx trees, from the sample XER file and from a
 * SQLite database the test builds. One shape check covers every source, so each must give the same
 * WBS order, task names, dates, floats, durations, progress and status. The XER file is also
 * loaded for a second project, then again with its PROJWBS table shifted one column and the
 * culture set to German. The activity-code lookups are driven by mappings and tested on the XER
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using ScheduleIntegrator.Models;
using Syncfusion.Windows.Controls.Gantt;
using Xunit;

namespace ScheduleIntegrator.Tests
{
    /// <summary>
    /// Schedules read from an XER file and from a P6 SQLite database built by the test.
    /// </summary>
    public class ScheduleLoadTests
    {
        internal static string XerPath => Path.Combine(AppContext.BaseDirectory, "Data", "schedule.xer");

        internal static P6XERFile Xer() => new P6XERFile(new DBLoginParams { DBType = P6DBType.XER, Instance = XerPath });

        /// <summary>
        /// Searches depth first, parent before children, and returns the first task with that name,
        /// or null if there is none. Every node must be a TaskDetailsEx, or the cast throws.
        /// </summary>
        internal static TaskDetailsEx Find(IEnumerable<IGanttTask> tasks, string name) =>
            tasks.Cast<TaskDetailsEx>().Select(t => t.TaskName == name ? t : Find(t.Child, name)).FirstOrDefault(t => t != null);

        /// <summary>
        /// Expects one root. Area B (sequence 1) comes before Area A (sequence 2), and each task
        /// name is its code, " - " and its name.
        /// </summary>
        static void AssertScheduleShape(List<TaskDetailsEx> tasks)
        {
            var root = Assert.Single(tasks);
            Assert.Equal("Project Root", root.TaskName);
            Assert.Equal(new[] { "Area B", "Area A" }, root.Child.Select(c => c.TaskName));
            // B050 starts on 15 January and B100 on 19 January, so B050 comes first although it
            // was inserted second.
            Assert.Equal(new[] { "B050 - Prepare", "B100 - Frame" }, root.Child[0].Child.Select(c => c.TaskName));
            var level1 = (TaskDetailsEx)root.Child[1].Child.Single();
            Assert.Equal("Level 1", level1.TaskName);
            Assert.Equal(new DateTime(2026, 1, 2), level1.AnticipatedStartDate);
            Assert.Equal(new[] { "A100", "A200" }, level1.Child.Cast<TaskDetailsEx>().Select(c => c.TaskCode));

            var done = (TaskDetailsEx)level1.Child[0];
            // The finish is the 9 January 16:00 end, the baseline is the 8 January target end, and
            // the one-day gap between them is the finish variance.
            Assert.Equal(new DateTime(2026, 1, 9, 16, 0, 0), done.FinishDate);
            Assert.Equal(new DateTime(2026, 1, 8, 16, 0, 0), done.BaselineFinish);
            Assert.Equal(new DateTime(2026, 1, 5, 8, 0, 0), done.ActualStartDate);
            Assert.Equal(100, done.Progress);
            // Floats are hours over the 8-hour day of calendar 1: 16 h gives 2 and 8 h gives 1.
            // The 40 target hours give an original duration of 5.
            Assert.Equal(2, done.TotalFloat);
            Assert.Equal(1, done.FreeFloat);
            Assert.False(done.IsCriticalPath);
            // Five working days less the holiday on 7 January, counted each once.
            Assert.Equal(4, done.ActualDuration);
            Assert.Equal(5, done.OrigionalDuration);
            Assert.Equal("Completed", done.StatusCode);
            Assert.Equal(TimeSpan.FromDays(1), done.FinishVariance);

            var started = (TaskDetailsEx)level1.Child[1];
            Assert.Null(started.ActualFinishDate);
            // For this task the finish is the 22 January 17:00 re-end date, not the 20 January
            // target end.
            Assert.Equal(new DateTime(2026, 1, 22, 17, 0, 0), started.FinishDate);
            Assert.Equal(40, started.Progress);
            // The task is critical with a driving-path flag of "Y" and a total float of 0.
            Assert.True(started.IsCriticalPath);
            // Ten-hour calendar: Monday to the Wednesday data date is three days.
            Assert.Equal(3, started.ActualDuration);
            // 40 remaining hours on the ten-hour calendar 2 give 4 days.
            Assert.Equal(4, started.RemainingDuration);
            Assert.Equal("In Progress", started.StatusCode);

            var notStarted = (TaskDetailsEx)root.Child[0].Child[1];
            Assert.Null(notStarted.ActualStartDate);
            // CP_Units progress is actual over actual plus remaining units: 10 / (10 + 30) = 25%.
            Assert.Equal(25, notStarted.Progress);
            // -8 float hours on the 8-hour day give -1.
            Assert.Equal(-1, notStarted.TotalFloat);
            Assert.Equal(0, notStarted.ActualDuration);
            Assert.Equal("Not Started", notStarted.StatusCode);
        }

        [Fact]
        public void XerFileLoadsTheProjectSchedule()
        {
            var login = new DBLoginParams { DBType = P6DBType.XER, Instance = XerPath };
            var xer = new P6XERFile(login);
            // Each project is shown as id:name, and the file lists only project 100, "PRJ".
            Assert.Equal("100:PRJ", string.Join(",", xer.GetPrimaveraProjects().Select(p => p.Id + ":" + p.Name)));
            AssertScheduleShape(xer.Load(100));
            // The code dictionary holds exactly the four task codes of the tree.
            Assert.Equal(new[] { "A100", "A200", "B050", "B100" }, xer.GetTaskCodeToTaskDict().Keys.OrderBy(k => k));

            // The same file gives another project its own root, and the first project again in a
            // culture with a decimal comma, from a copy whose PROJWBS columns sit one place on.
            Assert.Equal("Other Root", Assert.Single(xer.Load(200)).TaskName);
            // Points the existing P6XERFile's login at a new temp file, so the next Load reads the
            // shifted copy.
            login.Instance = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xer");
            string table = null;
            // Tracks the current table from each "%T" line. Every later line of PROJWBS (its "%F"
            // header and "%R" rows) gets "\tx" after its first two characters: "%R\t1000…" becomes
            // "%R\tx\t1000…". Header and rows shift together, and the "%T" line itself is left
            // alone.
            File.WriteAllLines(login.Instance, File.ReadLines(XerPath).Select(l =>
                (table = l.StartsWith("%T") ? l : table) == "%T\tPROJWBS" && l != table ? l.Insert(2, "\tx") : l));
            var culture = CultureInfo.CurrentCulture;
            // The German culture uses a decimal comma, so the shape check also runs under it. The
            // finally block restores the culture and deletes the copy even if the check fails.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                AssertScheduleShape(xer.Load(100));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                File.Delete(login.Instance);
            }
        }

        [Fact]
        public void XerActivityCodesFollowTheMappedCodeTypes()
        {
            var xer = Xer();
            // Code types are keyed by a prefixed type id; each name carries the prefix, the type
            // name and its scope in brackets.
            var types = xer.GetScheduleActivityCodeTypeIdToInstDict(100);
            Assert.Equal(new[] { "F:10", "F:11", "N:10", "N:11" }, types.Keys.OrderBy(k => k));
            Assert.Equal("Next:Zone (Project)", types["N:11"].Name);

            var mappings = new List<SchToRennotorMapping> { new SchToRennotorMapping("F:10", "Phase", SchToRennotorMappingType.ActivityCode) };
            // The result maps task id to code type id to code value id. With only "F:10" mapped,
            // task 1 has value 501 and task 2 has no entry for type 11.
            Assert.Equal(501, xer.GetScheduleActivityCodeIds(mappings, 100)[1][10]);
            Assert.False(xer.GetScheduleActivityCodeIds(mappings, 100)[2].ContainsKey(11));
            Assert.Equal("P2:Phase 2", xer.GetActvityCodeIdToValues(mappings, 100)[502]);

            // Mapping "N:11" as well brings type 11 in, giving task 2 code 601.
            mappings.Add(new SchToRennotorMapping("N:11", "Zone", SchToRennotorMappingType.ActivityCode));
            Assert.Equal(601, xer.GetScheduleActivityCodeIds(mappings, 100)[2][11]);
            Assert.Equal("Z1:Zone 1", xer.GetActvityCodeIdToValues(mappings, 100)[601]);

            var noCodes = new List<SchToRennotorMapping> { new SchToRennotorMapping("GetRennotorNextStartDate", "Start", SchToRennotorMappingType.ActivityProp) };
            // With no ActivityCode mapping, the lookup returns null rather than an empty map.
            Assert.Null(xer.GetScheduleActivityCodeIds(noCodes, 100));
        }

        [Fact]
        public void SQLiteDatabaseLoadsTheSameSchedule()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            using (var connection = new SQLiteConnection($"Data Source={file};Version=3;"))
            {
                connection.Open();
                // Binds the values by position as @p0, @p1 and so on, and writes null as DBNull.
                void Sql(string sql, params object[] values)
                {
                    using var cmd = new SQLiteCommand(sql, connection);
                    for (int i = 0; i < values.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                // Inserts one row with a parameter for every column, in the order of the create
                // statement.
                void Insert(string table, params object[] values) =>
                    Sql($"insert into {table} values ({string.Join(",", values.Select((v, i) => "@p" + i))})", values);

                Sql("create table PROJECT (PROJ_ID integer, PROJ_SHORT_NAME text, LAST_RECALC_DATE datetime)");
                Sql("create table PROJWBS (WBS_ID integer, PROJ_ID integer, SEQ_NUM integer, PARENT_WBS_ID integer, WBS_NAME text, PROJ_NODE_FLAG text, DELETE_DATE datetime, ANTICIP_START_DATE datetime, ANTICIP_END_DATE datetime)");
                Sql("create table CALENDAR (CLNDR_ID integer, DAY_HR_CNT decimal, CLNDR_DATA text, DELETE_DATE datetime)");
                Sql("create table TASK (TASK_ID integer, PROJ_ID integer, WBS_ID integer, TASK_NAME text, TASK_CODE text, ACT_START_DATE datetime, ACT_END_DATE datetime, TARGET_START_DATE datetime, TARGET_END_DATE datetime, REEND_DATE datetime, DELETE_DATE datetime, DRIVING_PATH_FLAG text, PHYS_COMPLETE_PCT double, TOTAL_FLOAT_HR_CNT decimal, FREE_FLOAT_HR_CNT decimal, COMPLETE_PCT_TYPE text, REMAIN_DRTN_HR_CNT decimal, TARGET_DRTN_HR_CNT decimal, ACT_WORK_QTY decimal, REMAIN_WORK_QTY decimal, ACT_THIS_PER_EQUIP_QTY decimal, REMAIN_EQUIP_QTY decimal, CLNDR_ID integer, STATUS_CODE text)");

                Insert("PROJECT", 100, "PRJ", new DateTime(2026, 1, 14, 17, 0, 0));
                Insert("PROJECT", 200, "OTHER", null);
                // PROJ_NODE_FLAG "Y" marks the root WBS. WBS 1009 and task 5 carry a DELETE_DATE,
                // and the expected tree leaves both out.
                Insert("PROJWBS", 1000, 100, 0, 1, "Project Root", "Y", null, null, null);
                Insert("PROJWBS", 1001, 100, 2, 1000, "Area A", "N", null, null, null);
                Insert("PROJWBS", 1002, 100, 1, 1000, "Area B", "N", null, new DateTime(2026, 1, 15), new DateTime(2026, 1, 30));
                Insert("PROJWBS", 1003, 100, 1, 1001, "Level 1", "N", null, new DateTime(2026, 1, 2), new DateTime(2026, 1, 23));
                Insert("PROJWBS", 1009, 100, 3, 1000, "Deleted", "N", new DateTime(2025, 1, 1), null, null);
                // The rows for calendars 1 and 2 are taken from the XER file: column 1 is the id,
                // 5 the hours per day and 6 the calendar data.
                var calendars = File.ReadLines(XerPath).Where(l => l.StartsWith("%R\t1\tY") || l.StartsWith("%R\t2\tN")).Select(l => l.Split('\t')).ToList();
                foreach (var c in calendars)
                    Insert("CALENDAR", int.Parse(c[1]), decimal.Parse(c[5]), c[6], null);
                DateTime D(int day, int hour) => new DateTime(2026, 1, day, hour, 0, 0);
                Insert("TASK", 1, 100, 1003, "Excavate", "A100", D(5, 8), D(9, 16), D(5, 8), D(8, 16), D(9, 16), null, "N", 100.0, 16m, 8m, "CP_Drtn", 0m, 40m, 0m, 0m, 0m, 0m, 1, "TK_Complete");
                Insert("TASK", 2, 100, 1003, "Pour", "A200", D(12, 7), null, D(12, 7), D(20, 17), D(22, 17), null, "Y", 40.0, 0m, 0m, "CP_Phys", 40m, 70m, 0m, 0m, 0m, 0m, 2, "TK_Active");
                Insert("TASK", 3, 100, 1002, "Frame", "B100", null, null, D(19, 8), D(23, 16), D(23, 16), null, "N", 0.0, -8m, 0m, "CP_Units", 40m, 40m, 10m, 30m, 0m, 0m, 1, "TK_NotStart");
                Insert("TASK", 4, 100, 1002, "Prepare", "B050", null, null, D(15, 8), D(19, 16), D(19, 16), null, "N", 0.0, 24m, 0m, "CP_Drtn", 24m, 24m, 0m, 0m, 0m, 0m, 1, "TK_NotStart");
                Insert("TASK", 5, 100, 1002, "Removed", "B999", null, null, D(15, 8), D(19, 16), D(19, 16), D(1, 0), "N", 0.0, 0m, 0m, "CP_Drtn", 8m, 8m, 0m, 0m, 0m, 0m, 1, "TK_NotStart");
            }

            // The with block has closed the building connection before the schedule database opens
            // the file.
            var database = new P6SQLiteScheduleDatabase(new DBLoginParams { DBType = P6DBType.SQLite, Instance = file });
            Assert.Equal(new[] { "OTHER", "PRJ" }, database.GetPrimaveraProjects().Select(p => p.Name).OrderBy(n => n));
            AssertScheduleShape(database.Load(100));
            database.Dispose();
            // Pooled connections can hold the file open, so the pools are cleared before the
            // delete.
            SQLiteConnection.ClearAllPools();
            File.Delete(file);
        }
    }
}
