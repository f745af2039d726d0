/*
 * Loads a schedule's tasks through a subclass's LoadSch, keeps them, and answers lookups and
 * activity-code queries over them, caching each result. Load must run before
 * GetTaskCodeToTaskDict, because the lookup is built from the stored task list, and Load clears
 * that lookup so the next call rebuilds it. The two activity-code caches share one record of the
 * code type ids last queried, so filling one cache empties the other. Static helpers compute
 * percent complete, worked hours against a calendar, and a parenthesized id list for subclasses to
 * use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Syncfusion.Windows.Controls.Gantt;

namespace ScheduleIntegrator.Models
{
    internal abstract class ScheduleDataSource
    {
        private Dictionary<int, string> _activityCodeIdToValues;
        private Dictionary<int, Dictionary<int, int>> _scheduleActivityCodeIds;
        /// <summary>
        /// Holds the code type ids behind whichever activity-code cache was filled last; a cached
        /// result is returned only when a new request's set matches it.
        /// </summary>
        private HashSet<int> _lastCodeTypeIdsQueried;
        protected Dictionary<string, TaskDetailsEx> _taskCodeToTaskDict;
        protected List<TaskDetailsEx> _tasks;

        /// <summary>
        /// Constructor.
        /// </summary>
        protected ScheduleDataSource()
        {
        }

        /// <summary>
        /// Built on first call and reused until the next Load; _tasks must already be set by Load
        /// or the Cast call fails.
        /// </summary>
        internal Dictionary<string, TaskDetailsEx> GetTaskCodeToTaskDict()
        {
            if (_taskCodeToTaskDict != null)
            {
                return _taskCodeToTaskDict;
            }
            _taskCodeToTaskDict = new Dictionary<string, TaskDetailsEx>();
            GetTaskCodeToTaskDict(_tasks.Cast<IGanttTask>(), _taskCodeToTaskDict);
            return _taskCodeToTaskDict;
        }

        /// <summary>
        /// Recurses through the tree: a task with children is only descended into, never added, so
        /// only leaf tasks end up in the dictionary. Leaves with a null TaskCode are skipped, and a
        /// repeated TaskCode makes Dictionary.Add throw.
        /// </summary>
        private void GetTaskCodeToTaskDict(IEnumerable<IGanttTask> child,
                                           Dictionary<string, TaskDetailsEx> taskCodeToTaskDict)
        {
            foreach (IGanttTask ganttTask in child)
            {
                if (ganttTask.Child?.Count > 0)
                {
                    GetTaskCodeToTaskDict(((TaskDetails) ganttTask).Child,
                                          taskCodeToTaskDict);
                    continue;
                }
                var taskDetailsEx = (TaskDetailsEx) ganttTask;
                if (taskDetailsEx.TaskCode != null)
                {
                    taskCodeToTaskDict.Add(taskDetailsEx.TaskCode,
                                           taskDetailsEx);
                }
            }
        }

        /// <summary>
        /// Gets the activity code types of a project by name.
        /// </summary>
        /// <param name="projId"></param>
        /// <returns></returns>
        internal abstract Dictionary<string, ScheduleActivityCodeType> GetScheduleActivityCodeTypeIdToInstDict(
            int projId);

        /// <summary>
        /// Gets the activity code ids for a schedule project id.
        /// </summary>
        /// <param name="schToAssblMappings"></param>
        /// <param name="projId"></param>
        /// <returns></returns>
        internal Dictionary<int, Dictionary<int, int>> GetScheduleActivityCodeIds(List<SchToRennotorMapping> schToAssblMappings,
                                                                                  int projId)
        {
            // With no activity-code mapping, null is returned and neither cache is touched.
            if (schToAssblMappings.Where(sm => sm.SchPropType == SchToRennotorMappingType.ActivityCode).Count() == 0)
                return null;
            HashSet<int> codeTypeIds = GetCodeTypeIds(schToAssblMappings);
            // Sets compare by content, not order, so {3,7} matches an earlier {7,3} and the cached
            // dictionary is reused.
            if ((_lastCodeTypeIdsQueried?.SetEquals(codeTypeIds) ?? false) && _scheduleActivityCodeIds != null)
            {
                return _scheduleActivityCodeIds;
            }
            _lastCodeTypeIdsQueried = codeTypeIds;
            // The other cache was built for the previous id set, which _lastCodeTypeIdsQueried no
            // longer records, so it is dropped; otherwise it could later be served for the wrong
            // set.
            _activityCodeIdToValues = null;
            return _scheduleActivityCodeIds = GetScheduleActivityCodeIds(projId, codeTypeIds);
        }

        protected abstract Dictionary<int, Dictionary<int, int>> GetScheduleActivityCodeIds(int projId,
                                                                                            HashSet<int>
                                                                                                mappedCodeTypeIds);

        internal Dictionary<int, string> GetActvityCodeIdToValues(List<SchToRennotorMapping> schToAssblMappings,
                                                                  int projId)
        {
            if (schToAssblMappings.Where(sm => sm.SchPropType == SchToRennotorMappingType.ActivityCode).Count() == 0)
                return null;
            HashSet<int> codeTypeIds = GetCodeTypeIds(schToAssblMappings);
            if ((_lastCodeTypeIdsQueried?.SetEquals(codeTypeIds) ?? false) && _activityCodeIdToValues != null)
            {
                return _activityCodeIdToValues;
            }
            _lastCodeTypeIdsQueried = codeTypeIds;
            // Same reasoning as in the other overload: the code-ids cache now belongs to a stale
            // id set.
            _scheduleActivityCodeIds = null;
            return _activityCodeIdToValues = GetActvityCodeIdToValues(codeTypeIds);
        }

        private HashSet<int> GetCodeTypeIds(List<SchToRennotorMapping> schToAssblMappings)
        {
            // Each SchedulePropertyId is split on ':' and the second part parsed, so "a:12" yields
            // 12. An id with no colon throws IndexOutOfRangeException, a non-numeric part throws
            // FormatException, and repeated ids collapse into one set entry.
            return new HashSet<int>(schToAssblMappings.Where(sm => sm.SchPropType == SchToRennotorMappingType.ActivityCode)
                                                      .Select(sm =>
                                                              int.Parse(sm.SchedulePropertyId.Split(':')[1])));
        }

        protected abstract Dictionary<int, string> GetActvityCodeIdToValues(HashSet<int> mappedCodeTypeIds);

        public List<TaskDetailsEx> Load(int scheduleProjectId)
        {
            // The lookup was built from the previous task list, so it is discarded and rebuilt
            // lazily from the new one.
            _taskCodeToTaskDict = null;
            return _tasks = LoadSch(scheduleProjectId);
        }

        protected abstract List<TaskDetailsEx> LoadSch(int scheduleProjectId);

        internal abstract void LoadTaskRelationships(int scheduleProjectId);

        protected static double GetProgress(string completePercentType,
                                            double remainingDuration,
                                            double originalOrPlannedDuration,
                                            double physCompletePct,
                                            double actualLaborUnits,
                                            double actualNonLaborUnits,
                                            double remainingLaborUnits,
                                            double remainingNonLaborUnits)
        {
            // For CP_Drtn, original 10 and remaining 4 give (10 - 4) / 10 * 100 = 60. For
            // CP_Units, actual 3 + 1 and remaining 5 + 1 give 4 / 10 * 100 = 40. A zero divisor
            // yields a non-finite double by floating-point rules, and an unrecognized type throws.
            switch (completePercentType)
            {
                case "CP_Drtn":
                    return (originalOrPlannedDuration - remainingDuration) / originalOrPlannedDuration * 100;
                case "CP_Phys":
                    return physCompletePct;
                case "CP_Units":
                    var actualUnits = actualLaborUnits + actualNonLaborUnits;
                    return actualUnits / (actualUnits + remainingLaborUnits + remainingNonLaborUnits) * 100;
            }

            throw new ScheduleIntegratorException("Complete Percent Type:" + completePercentType + " unrecognized.");
        }

        /// <summary>
        /// Sums working hours from the activity start up to the data date, capped at the finish.
        /// Every day from start to finish is visited, and GetHoursForDay clips each day to
        /// actualRange, so days after the data date add nothing.
        /// </summary>
        protected static double GetActualDurationHours(TaskDetailsEx td,
                                                       DateTime? currentDataDate,
                                                       CalendarInfo calendarInfo)
        {
            if (!currentDataDate.HasValue)
            {
                return 0;
            }
            if (currentDataDate < td.StartDate)
            {
                return 0;
            }
            // Clamping keeps time after the finish from counting as worked.
            if (currentDataDate > td.FinishDate)
            {
                currentDataDate = td.FinishDate;
            }
            var actualRange = new DateRange(td.StartDate,
                                            currentDataDate.Value);
            double actualDurationHours = 0;
            // The start day and the finish day are added here, and the loop below adds only the
            // days strictly between them. A single-day activity counts its day once.
            actualDurationHours += GetHoursForDay(td.StartDate, calendarInfo, actualRange);
            if (td.FinishDate.Date != td.StartDate.Date)
                actualDurationHours += GetHoursForDay(td.FinishDate, calendarInfo, actualRange);
            DateTime actualDate = td.StartDate.Date;
            // The pre-increment starts the loop at the day after the start and stops before the
            // finish day, both of which were already counted.
            while ((actualDate = actualDate.AddDays(1)) < td.FinishDate.Date)
            {
                actualDurationHours += GetHoursForDay(actualDate, calendarInfo, actualRange);
            }
            return actualDurationHours;
        }

        protected static double GetHoursForDay(DateTime day,
                                               CalendarInfo calendarInfo,
                                               DateRange activityDR)
        {
            // Holidays are stored as OLE Automation/Excel serial dates counted from 1899-12-30,
            // as whole days. A holiday matches the day's date whatever its time of day.
            double excelDate = (day.Date - new DateTime(1899, 12, 30)).TotalDays;
            // Any holiday contributes no hours, even if the calendar marks that weekday as
            // working.
            if (calendarInfo.Holidays.Contains(excelDate))
            {
                return 0;
            }
            // Indexed by DayOfWeek, where Sunday is 0; a null entry marks a non-working weekday.
            DateRange dr = calendarInfo.Days[(int) day.DayOfWeek];
            if (dr == null)
            {
                return 0;
            }
            // The calendar entry supplies only the time of day, so this day's date is combined
            // with it to give the working window.
            var calStart = new DateTime(day.Year,
                                        day.Month,
                                        day.Day,
                                        dr.Start.Hour,
                                        dr.Start.Minute,
                                        dr.Start.Second);
            var calFinish = new DateTime(day.Year,
                                         day.Month,
                                         day.Day,
                                         dr.End.Hour,
                                         dr.End.Minute,
                                         dr.End.Second);
            // An activity range that lies wholly outside the working window contributes nothing.
            if (activityDR.Start > calFinish || activityDR.End < calStart)
            {
                return 0;
            }
            // Overlap is the earlier end minus the later start: a window of 08:00 to 17:00 and an
            // activity running from 10:00 that day until some later day give 17:00 - 10:00 = 7
            // hours.
            TimeSpan activityCalDifference = (activityDR.End > calFinish ? calFinish : activityDR.End) -
                                             (activityDR.Start > calStart ? activityDR.Start : calStart);
            return activityCalDifference.TotalHours;
        }

        /// <summary>
        /// Produces text such as "(3,7)", with ids in the set's enumeration order. An empty set
        /// gives just ")", since null concatenated with ")" is ")".
        /// </summary>
        protected static string GetInFilter(HashSet<int> codeTypeIds)
        {
            string inFilter = null;
            foreach (int codeTypeId in codeTypeIds)
            {
                if (inFilter == null)
                {
                    inFilter = "(" + codeTypeId;
                }
                else
                {
                    inFilter += "," + codeTypeId;
                }
            }
            return inFilter + ")";
        }

        internal abstract List<PrimaveraProject> GetPrimaveraProjects();
    }
}
