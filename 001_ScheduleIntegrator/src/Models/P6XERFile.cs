/*
 * Reads a tab-separated schedule export and turns one project's rows into a tree of TaskDetailsEx
 * nodes, plus relationships and activity codes. In the export, "%T" lines start tables, "%F" lines
 * name columns and "%R" lines hold data. Each entry point opens the file at
 * _dBLoginParams.Instance afresh and walks it line by line, tracking the current table and
 * rebuilding that table's column-index object from its header before parsing its rows. LoadSch
 * must run before LoadTaskRelationships, because predecessors are added to tasks that LoadSch
 * stores. Within LoadSch, calendar, project and WBS rows must precede task rows, since each task
 * looks up its calendar, the data date and its WBS parent.
 */
using NLog;
using Syncfusion.Windows.Controls.Gantt;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Schedule source backed by the export file. The column-index fields are set by header lines
    /// and read by the row parsers, so a row parses correctly only after its own table's header has
    /// been seen.
    /// </summary>
    internal class P6XERFile : ScheduleDataSource
    {
        #region private fields

        private static Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Task ID to task, filled by LoadSch and used by LoadTaskRelationships to find the
        /// successor each predecessor row belongs to.
        /// </summary>
        private Dictionary<int, TaskDetailsEx> _taskIdToTaskDict;
        /// <summary>
        /// WBS ID to node and parent ID; rows for which LoadWBS returned null are absent, so
        /// nothing can be linked under them.
        /// </summary>
        private Dictionary<int, WbsInfo> _wbsIdToWbsDict;

        /// <summary>
        /// Top of the tree returned by LoadSch: the first WBS row flagged as the project node.
        /// </summary>
        private TaskDetailsEx _rootTask;

        private WbsColIndx _wbsColIndx;
        private TaskColIndx _taskColIndex;
        private TaskPredColIndx _taskPredColIndx;
        private CalendarColIndx _calendarColIndex;
        private ProjectColIndx _projectColIndex;
        private ActvTypeColIndx _actvTypeColIndex;
        private ActvCodeColIndx _actvCodeColIndex;
        private TaskActvColIndx _taskActvColIndex;

        /// <summary>
        /// Limits ProcessWBSChildren to one run per load, at the first task row, when every WBS row
        /// has been read.
        /// </summary>
        private bool _wbsChildrenProcessed = false;
        /// <summary>
        /// Data date passed to GetActualDurationHours for each task. It is set when a matching
        /// PROJECT row is read and is not cleared by LoadSch, so task rows see whatever value it
        /// holds when they are parsed.
        /// </summary>
        private DateTime? _currentDataDate;

        /// <summary>
        /// Its Instance value is opened as a file path by every load method.
        /// </summary>
        private readonly DBLoginParams _dBLoginParams;

        #endregion private fields

        #region public methods

        /// <summary>
        /// Only stores the parameters; the file is read once per load call, not here.
        /// </summary>
        public P6XERFile(DBLoginParams dBLoginParams)
        {
            _dBLoginParams = dBLoginParams;
        }

        /// <summary>
        /// Builds the tree in one pass: calendars go into a local dictionary and WBS nodes into
        /// _wbsIdToWbsDict; at the first task row the WBS nodes are linked by parent, and then each
        /// task is inserted under its WBS. The result is a one-element list holding _rootTask,
        /// which is null when no WBS row carried the project-node flag.
        /// </summary>
        protected override List<TaskDetailsEx> LoadSch(int projId)
        {
            var curSection = ScheduleSection.UNDEF;
            // Per-load state is reset so a second call keeps no nodes or root from an earlier
            // load; _currentDataDate is the one field left as is.
            _wbsIdToWbsDict = new Dictionary<int, WbsInfo>();
            _taskIdToTaskDict = new Dictionary<int, TaskDetailsEx>();
            var calendarInfoDict = new Dictionary<int, CalendarInfo>();
            _rootTask = null;
            _wbsChildrenProcessed = false;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // Any table line first clears the section, so rows of tables not matched below
                    // fall through every switch and are ignored.
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tCALENDAR") curSection = ScheduleSection.CALENDAR;
                    if (line == "%T\tPROJWBS") curSection = ScheduleSection.WBS;
                    if (line == "%T\tTASK") curSection = ScheduleSection.TASK;
                    if (line == "%T\tPROJECT") curSection = ScheduleSection.PROJECT;

                    // Rows and headers both keep their leading marker after splitting on tabs, so
                    // a column position found in a header is the same position in the rows below
                    // it.
                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.CALENDAR:
                                var calInfo = LoadCalendar(line, projId);
                                // For rows of other projects, continue moves to the next line;
                                // nothing follows the switch, so it acts like break.
                                if (calInfo == null) continue;
                                // Add throws on a repeated calendar ID.
                                calendarInfoDict.Add(calInfo.CalendarId, calInfo.CalendarInfo);
                                break;

                            case ScheduleSection.WBS:
                                var wbsInfo = LoadWBS(line, projId);
                                if (wbsInfo == null) continue;
                                _wbsIdToWbsDict.Add(wbsInfo.P6XERWbs.TaskId, wbsInfo);
                                break;

                            case ScheduleSection.TASK:
                                // WBS linking waits for the first task row because only then are
                                // all WBS rows known. If the file has no task rows, the WBS nodes
                                // are never linked and the root has no children.
                                if (!_wbsChildrenProcessed)
                                {
                                    ProcessWBSChildren();
                                    _wbsChildrenProcessed = true;
                                }

                                var taskInfo = LoadTask(line, calendarInfoDict, projId);
                                if (taskInfo == null) continue;

                                // The indexer throws KeyNotFoundException if the task's WBS was
                                // not loaded, for example when LoadWBS returned null for it.
                                var children = _wbsIdToWbsDict[taskInfo.WbsId].P6XERWbs.Child;
                                // Children stay ordered by start date: the task goes before the
                                // first child starting strictly later, so ties keep file order.
                                // Example: children starting on days 1, 5 and 9 and a new task
                                // starting on day 5 put the new task before day 9, at index 2. The
                                // scan also covers the WBS nodes attached earlier.
                                var higher = children
                                            .FirstOrDefault(t => taskInfo.TaskDetailsEx.StartDate < t.StartDate);
                                if (higher == null)
                                {
                                    children.Add(taskInfo.TaskDetailsEx);
                                }
                                else
                                {
                                    children
                                        .Insert(children.IndexOf(higher), taskInfo.TaskDetailsEx);
                                }

                                // Add throws on a repeated task ID.
                                _taskIdToTaskDict.Add(taskInfo.TaskDetailsEx.TaskId, taskInfo.TaskDetailsEx);
                                break;

                            case ScheduleSection.PROJECT:
                                var projInfo = LoadProject(line, projId);
                                if (projInfo == null) continue;
                                // If several rows match the project, the last one read wins.
                                _currentDataDate = projInfo.CurrentDataDate;
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        // A header builds the column map for its table, replacing any map from an
                        // earlier table of the same name.
                        switch (curSection)
                        {
                            case ScheduleSection.CALENDAR:
                                _calendarColIndex = new CalendarColIndx(line);
                                break;

                            case ScheduleSection.WBS:
                                _wbsColIndx = new WbsColIndx(line);
                                break;

                            case ScheduleSection.TASK:
                                _taskColIndex = new TaskColIndx(line);
                                break;

                            case ScheduleSection.PROJECT:
                                _projectColIndex = new ProjectColIndx(line);
                                break;
                        }
                    }
                }
            }

            return new List<TaskDetailsEx>() { _rootTask };
        }

        /// <summary>
        /// Maps a project row to ID and short name without filtering; used to list every project in
        /// the file.
        /// </summary>
        private PrimaveraProject LoadProject(string line)
        {
            var values = line.Split('\t');
            var id = int.Parse(values[_projectColIndex.ProjId]);
            var name = values[_projectColIndex.ProjShortName];

            return new PrimaveraProject
            {
                Id = id,
                Name = name
            };
        }

        /// <summary>
        /// Returns null for other projects. The data date is last_recalc_date, or
        /// last_schedule_date when that is absent or blank, or null when both are.
        /// </summary>
        private LoadProjectInfo LoadProject(string line, int projId)
        {
            var values = line.Split('\t');
            if (int.Parse(values[_projectColIndex.ProjId]) != projId) return null;

            var currentDataDate = GetCurrentDataDate(values, _projectColIndex.LastRecalcDate);
            if (currentDataDate == null) currentDataDate = GetCurrentDataDate(values, _projectColIndex.LastScheduleDate);
            return new LoadProjectInfo(currentDataDate);
        }

        /// <summary>
        /// Returns null when the column is absent (index -1) or the cell is blank; otherwise uses
        /// DateTime.Parse under the current culture.
        /// </summary>
        private static DateTime? GetCurrentDataDate(string[] values, int valueIndex)
        {
            if (valueIndex == -1) return null;

            string lastRecalcDate = null;
            if (string.IsNullOrWhiteSpace(lastRecalcDate = values[valueIndex]))
            {
                return null;
            }

            return DateTime.Parse(lastRecalcDate);
        }

        /// <summary>
        /// Calendars with a blank proj_id are kept for every project, and those naming another
        /// project return null. day_hr_cnt is parsed with the invariant culture, so its decimal
        /// separator is always a dot.
        /// </summary>
        private LoadCalendarInfo LoadCalendar(string line, int projId)
        {
            var values = line.Split('\t');

            if (!string.IsNullOrWhiteSpace(values[_calendarColIndex.ProjId])
                && int.Parse(values[_calendarColIndex.ProjId]) != projId) return null;
            var info = new CalendarInfo(double.Parse(values[_calendarColIndex.DayHrCnt], CultureInfo.InvariantCulture), values[_calendarColIndex.ClndrData]);
            return new LoadCalendarInfo(int.Parse(values[_calendarColIndex.ClndrId]), info);
        }

        /// <summary>
        /// Attaches each WBS node to its parent's Child list, ordered by seq_num; a node whose
        /// parent ID is not in the dictionary stays unattached. The comparison is strict, so equal
        /// seq_num values keep the order in which they are visited. Example: siblings with seq_num
        /// 10 and 30 and a new one with 20 put the new one at index 1.
        /// </summary>
        private void ProcessWBSChildren()
        {
            foreach (var wbsInfo in _wbsIdToWbsDict.Values)
            {
                if (_wbsIdToWbsDict.TryGetValue(wbsInfo.ParentTaskId, out WbsInfo parent))
                {
                    var children = parent.P6XERWbs.Child;
                    // The cast holds because this runs before any task is added to a Child list.
                    var higher = children
                                .FirstOrDefault(p => wbsInfo.P6XERWbs.SeqNo < (p as P6XERWbs).SeqNo);
                    if (higher == null)
                    {
                        children.Add(wbsInfo.P6XERWbs);
                    }
                    else
                    {
                        children
                            .Insert(children.IndexOf(higher), wbsInfo.P6XERWbs);
                    }
                }
            }
        }

        /// <summary>
        /// Parses one task row, or returns null for other projects. Hour counts become days by
        /// dividing by the hours per day of the task's calendar.
        /// </summary>
        private LoadTaskInfo LoadTask(string line
            , Dictionary<int, CalendarInfo> calIdToInfoDict, int projId)
        {
            var values = line.Split('\t');

            if (int.Parse(values[_taskColIndex.ProjId]) != projId) return null;

            // The display name joins code and name; for example, code "A100" and name "Pour slab"
            // give "A100 - Pour slab".
            TaskDetailsEx task = new TaskDetailsEx
            {
                TaskId = int.Parse(values[_taskColIndex.TaskId]),
                TaskCode = values[_taskColIndex.TaskCode].Trim(),
                TaskName = values[_taskColIndex.TaskCode].Trim() + " - " + values[_taskColIndex.TaskName].Trim()
            };

            var wbsId = int.Parse(values[_taskColIndex.WbsId]);

            // Not started: current and baseline dates are both the target dates. Started: start is
            // the actual start, and finish is the actual end or, while the task is still running,
            // reend_date; the baseline stays on the target dates. Example: actual start on day 3,
            // no actual end and reend on day 20 give day 3 to day 20.
            if (string.IsNullOrWhiteSpace(values[_taskColIndex.ActStartDate]))
            {
                task.StartDate = DateTime.Parse(values[_taskColIndex.TargetStartDate]);
                task.FinishDate = DateTime.Parse(values[_taskColIndex.TargetEndDate]);
                task.BaselineStart = task.StartDate;
                task.BaselineFinish = task.FinishDate;
            }
            else
            {
                task.StartDate = DateTime.Parse(values[_taskColIndex.ActStartDate]);
                task.FinishDate = string.IsNullOrWhiteSpace(values[_taskColIndex.ActEndDate]) ?
                                  DateTime.Parse(values[_taskColIndex.ReEndDate]) :
                                  DateTime.Parse(values[_taskColIndex.ActEndDate]);
                task.BaselineStart = DateTime.Parse(values[_taskColIndex.TargetStartDate]);
                task.BaselineFinish = DateTime.Parse(values[_taskColIndex.TargetEndDate]);
            }

            // Actual dates stay null when their cells are blank, whatever start and finish were
            // chosen above.
            task.ActualStartDate = ParseDate(values[_taskColIndex.ActStartDate]);
            task.ActualFinishDate = ParseDate(values[_taskColIndex.ActEndDate]);

            // Unlike the float fields, the progress inputs go through double.Parse directly, so a
            // blank quantity or duration cell throws FormatException.
            task.Progress = GetProgress(values);

            //hours
            var calId = int.Parse(values[_taskColIndex.ClndrId]);
            // Throws KeyNotFoundException if the task's calendar was skipped as another project's
            // or comes after the task table.
            var calInfo = calIdToInfoDict[calId];
            var dayHrCnt = calInfo.DayHrCnt;

            //float converted to days based on calendar. If no float, use 0 as flat float would be
            // a very small value.
            task.TotalFloat = ParseDouble(values[_taskColIndex.TotalFloatHrCnt]) / dayHrCnt;
            // Critical means total float of zero days or less, so a blank float cell marks the
            // task critical. The division is on doubles, so a day_hr_cnt of 0 gives infinity or
            // NaN instead of an exception.
            task.IsCriticalPath = task.TotalFloat <= 0;
            // Example: total_float_hr_cnt 16 with an 8-hour day gives TotalFloat 2; free float and
            // the durations below use the same conversion.
            task.FreeFloat = ParseDouble(values[_taskColIndex.FreeFloatHrCnt]) / dayHrCnt;
            // GetActualDurationHours gets the task, the current data date and its calendar, and
            // returns hours that are turned into days like the other figures.
            task.ActualDuration = GetActualDurationHours(task, _currentDataDate, calIdToInfoDict[calId]) / dayHrCnt;
            task.RemainingDuration = ParseDouble(values[_taskColIndex.RemainDtrnHrCnt]) / dayHrCnt;
            task.OrigionalDuration = ParseDouble(values[_taskColIndex.TargetDrtnHrCnt]) / dayHrCnt;
            // The raw status_code text is the key into StatusCodes.StatusCodeToValueDict.
            task.StatusCode = StatusCodes.StatusCodeToValueDict[values[_taskColIndex.StatusCode]];
                                
            return new LoadTaskInfo(wbsId, task);
        }

        /// <summary>
        /// A blank cell means 0; other text is parsed with the invariant culture and throws if it
        /// is not numeric.
        /// </summary>
        private double ParseDouble(string v)
        {
            if (string.IsNullOrWhiteSpace(v)) return 0;
            return double.Parse(v, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A blank cell means no date; other text goes through DateTime.Parse under the current
        /// culture.
        /// </summary>
        private DateTime? ParseDate(string v)
        {
            if (string.IsNullOrWhiteSpace(v)) return null;
            return DateTime.Parse(v);
        }

        /// <summary>
        /// Passes the percent-complete type and the duration, physical-percent and quantity cells
        /// to the eight-argument GetProgress overload, which decides the value.
        /// </summary>
        private double GetProgress(string[] values)
        {
            return GetProgress(
                                                values[_taskColIndex.CompletePctType],
                                                double.Parse(values[_taskColIndex.RemainDtrnHrCnt], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.TargetDrtnHrCnt], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.PhysCompletePct], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.ActWorkQty], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.ActThisPerEquipQty], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.RemainWorkQty], CultureInfo.InvariantCulture),
                                                double.Parse(values[_taskColIndex.RemainEquipQty], CultureInfo.InvariantCulture)
                                                );
        }

        /// <summary>
        /// Returns null for rows of other projects and for rows with no parent ID. The root check
        /// runs before the parent check, so a flagged row can become _rootTask even when this
        /// returns null.
        /// </summary>
        private WbsInfo LoadWBS(string line, int projId)
        {
            var values = line.Split('\t');
            if (int.Parse(values[_wbsColIndx.ProjId]) != projId) return null;

            P6XERWbs wbs = new P6XERWbs
            {
                TaskId = int.Parse(values[_wbsColIndx.WbsId]),
                TaskName = values[_wbsColIndx.WbsName].Trim(),
                SeqNo = int.Parse(values[_wbsColIndx.SeqNum]),
                AnticipatedStartDate = ParseDate(values[_wbsColIndx.AnticipStartDate]),
                AnticipatedFinishDate = ParseDate(values[_wbsColIndx.AnticipEndDate])
            };

            // The root is the first WBS row whose proj_node_flag is "y"; later matches are
            // ignored, and if none matches the returned list holds a single null.
            if (_rootTask == null && values[_wbsColIndx.ProjNodeFlag].Trim().ToLowerInvariant().Equals("y")) _rootTask = wbs;

            // parent_wbs_id is tried first, then the cell right after it. If the parent_wbs_id
            // column is absent, its index is -1 and the lookup throws IndexOutOfRangeException.
            int parentTaskId = 0;
            if (!string.IsNullOrEmpty(values[_wbsColIndx.ParentWbsId]))
            {
                parentTaskId = int.Parse(values[_wbsColIndx.ParentWbsId]);
            }
            else if (!string.IsNullOrEmpty(values[_wbsColIndx.ParentWbsId + 1]))
            {
                parentTaskId = int.Parse(values[_wbsColIndx.ParentWbsId + 1]);
            }
            else
            {
                // A null return keeps the row out of _wbsIdToWbsDict, so ProcessWBSChildren
                // attaches nothing under it and any task row naming it fails the lookup in
                // LoadSch.
                return null;
            }

            return new WbsInfo(parentTaskId, wbs);
        }

        /// <summary>
        /// Separate pass that reads only TASKPRED rows. Run it after LoadSch, since each link is
        /// added to a task from _taskIdToTaskDict; each call appends, so a second call adds every
        /// link again.
        /// </summary>
        internal override void LoadTaskRelationships(int projId)
        {
            var curSection = ScheduleSection.UNDEF;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tTASKPRED") curSection = ScheduleSection.TASKPRED;

                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.TASKPRED:
                                ProcessPredesessor(line, projId);
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.TASKPRED:
                                _taskPredColIndx = new TaskPredColIndx(line);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a predecessor link to the successor task's Predecessor list, with GanttTaskIndex
        /// holding the predecessor's task ID from the file. Rows of other projects are skipped, and
        /// an unknown pred_type throws ScheduleIntegratorException.
        /// </summary>
        private void ProcessPredesessor(string line, int projId)
        {
            var values = line.Split('\t');

            if (int.Parse(values[_taskPredColIndx.ProjId]) != projId) return;

            var taskId = int.Parse(values[_taskPredColIndx.TaskId]);
            var predTaskId = int.Parse(values[_taskPredColIndx.PredTaskId]);
            var predRelType = values[_taskPredColIndx.PredType];
            var pred = new Predecessor
            {
                GanttTaskIndex = predTaskId
            };

            switch (predRelType)
            {
                case "PR_FS":
                    pred.GanttTaskRelationship = GanttTaskRelationship.FinishToStart;
                    break;
                case "PR_FF":
                    pred.GanttTaskRelationship = GanttTaskRelationship.FinishToFinish;
                    break;
                case "PR_SF":
                    pred.GanttTaskRelationship = GanttTaskRelationship.StartToFinish;
                    break;
                case "PR_SS":
                    pred.GanttTaskRelationship = GanttTaskRelationship.StartToStart;
                    break;
                default:
                    throw new ScheduleIntegratorException("Unexpected predessosor type:" + predRelType);
            }

            // The list is changed on the WPF UI thread; Invoke blocks this thread until the
            // delegate has run at background priority, and a task ID missing from the dictionary
            // throws back through Invoke.
            Application.Current.Dispatcher.Invoke(() =>
            {
                _taskIdToTaskDict[taskId].Predecessor.Add(pred);
            }, DispatcherPriority.Background);
        }

        /// <summary>
        /// Reads ACTVTYPE rows into display entries keyed by "F:" or "N:" plus the type ID.
        /// </summary>
        internal override Dictionary<string, ScheduleActivityCodeType> GetScheduleActivityCodeTypeIdToInstDict(int projId)
        {
            var scheduleActivityCodeTypeIdToInstDict = new Dictionary<string, ScheduleActivityCodeType>();
            var curSection = ScheduleSection.UNDEF;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tACTVTYPE") curSection = ScheduleSection.ACTVTYPE;

                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.ACTVTYPE:
                                LoadScheduleActivityCodeType(line, scheduleActivityCodeTypeIdToInstDict, projId);
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.ACTVTYPE:
                                _actvTypeColIndex = new ActvTypeColIndx(line);
                                break;
                        }
                    }
                }
            }

            return scheduleActivityCodeTypeIdToInstDict;
        }

        /// <summary>
        /// Filtering depends on the scope text after its first underscore. For "X_Project" that
        /// part is "Project", so the row must match projId; any other scope is kept, and a scope
        /// with no underscore throws. Example: ID 12, name "Area", scope "X_Global" give "F:12" as
        /// "First:Area (Global)" and "N:12" as "Next:Area (Global)". A repeated ID overwrites its
        /// earlier entries.
        /// </summary>
        private void LoadScheduleActivityCodeType(string line, Dictionary<string, ScheduleActivityCodeType> scheduleActivityCodeTypeIdToInstDict, int projId)
        {
            var values = line.Split('\t');
            var groupScope = values[_actvTypeColIndex.ActvCodeTypeScope].Split('_')[1];
            if (string.Equals(groupScope, "Project") && projId != int.Parse(values[_actvTypeColIndex.ProjId])) return;

            var ID = int.Parse(values[_actvTypeColIndex.ActvCodeTypeId]);
            var name = values[_actvTypeColIndex.ActvCodeType];


            scheduleActivityCodeTypeIdToInstDict["F:" + ID.ToString()] = new ScheduleActivityCodeType("F:" + ID.ToString(), "First:" + name + " (" + groupScope + ")");
            scheduleActivityCodeTypeIdToInstDict["N:" + ID.ToString()] = new ScheduleActivityCodeType("N:" + ID.ToString(), "Next:" + name + " (" + groupScope + ")");
        }

        /// <summary>
        /// Reads ACTVCODE rows into code ID and "short name:name" text, keeping only codes whose
        /// type is in mappedCodeTypeIds; rows are not filtered by project.
        /// </summary>
        protected override Dictionary<int, string> GetActvityCodeIdToValues(HashSet<int> mappedCodeTypeIds)
        {
            var activityCodeIdToValues = new Dictionary<int, string>();
            var curSection = ScheduleSection.UNDEF;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tACTVCODE") curSection = ScheduleSection.ACTVCODE;

                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.ACTVCODE:
                                LoadActivityCodeIdToValues(line, activityCodeIdToValues, mappedCodeTypeIds);
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.ACTVCODE:
                                _actvCodeColIndex = new ActvCodeColIndx(line);
                                break;
                        }
                    }
                }
            }

            return activityCodeIdToValues;
        }

        /// <summary>
        /// A non-numeric type ID skips the row, and Add throws on a repeated code ID. Example:
        /// short name "N" and name "North" give "N:North".
        /// </summary>
        private void LoadActivityCodeIdToValues(string line, Dictionary<int, string> activityCodeIdToValues, HashSet<int> mappedCodeTypeIds)
        {
            var values = line.Split('\t');

            if (int.TryParse(values[_actvCodeColIndex.ActvCodeTypeId], out int actvCodeTypeId)
                            && mappedCodeTypeIds.Contains(actvCodeTypeId))
            {
                var ID = int.Parse(values[_actvCodeColIndex.ActvCodeId]);
                var name = values[_actvCodeColIndex.ActvCodeName];
                var shortName = values[_actvCodeColIndex.ActvCodeShortName];

                activityCodeIdToValues.Add(ID, shortName + ":" + name);
            }
        }

        /// <summary>
        /// Reads TASKACTV rows for this project and the mapped types into task ID, then code type
        /// ID, then code ID.
        /// </summary>
        protected override Dictionary<int, Dictionary<int, int>> GetScheduleActivityCodeIds(int projId, HashSet<int> mappedCodeTypeIds)
        {
            var scheduleActivityCodeIds = new Dictionary<int, Dictionary<int, int>>();
            var curSection = ScheduleSection.UNDEF;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tTASKACTV") curSection = ScheduleSection.TASKACTV;

                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.TASKACTV:
                                LoadScheduleActivityCodeIds(line, scheduleActivityCodeIds, projId, mappedCodeTypeIds);
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.TASKACTV:
                                _taskActvColIndex = new TaskActvColIndx(line);
                                break;
                        }
                    }
                }
            }

            return scheduleActivityCodeIds;
        }

        /// <summary>
        /// Rows with any non-numeric ID are skipped. A later row for the same task and type
        /// overwrites the earlier one, so a task holds at most one code per type. Example: rows for
        /// task 5 with (type 2, code 40) and then (type 2, code 41) leave {5: {2: 41}}.
        /// </summary>
        private void LoadScheduleActivityCodeIds(string line,
            Dictionary<int, Dictionary<int, int>> scheduleActivityCodeIds, int projId, HashSet<int> mappedCodeTypeIds)
        {
            var values = line.Split('\t');

            if (int.TryParse(values[_taskActvColIndex.ActvCodeTypeId], out int actvCodeTypeId)
                && int.TryParse(values[_taskActvColIndex.ProjId], out int lineProjectId)
                && projId == lineProjectId
                && mappedCodeTypeIds.Contains(actvCodeTypeId))
            {
                if (int.TryParse(values[_taskActvColIndex.ActvCodeId], out int actvCodeId)
                   && int.TryParse(values[_taskActvColIndex.TaskId], out int taskId))
                {
                    // The inner dictionary is created the first time a task is seen and is stored
                    // back under the task ID on every row.
                    if (!scheduleActivityCodeIds.TryGetValue(taskId, out Dictionary<int, int> codes))
                    {
                        codes = new Dictionary<int, int>();
                    }

                    codes[actvCodeTypeId] = actvCodeId;
                    scheduleActivityCodeIds[taskId] = codes;
                }
            }
        }

        /// <summary>
        /// Lists every PROJECT row in the file without a project filter, using the one-argument
        /// LoadProject.
        /// </summary>
        internal override List<PrimaveraProject> GetPrimaveraProjects()
        {
            var projects = new List<PrimaveraProject>();
            var curSection = ScheduleSection.UNDEF;

            using (var sr = new StreamReader(_dBLoginParams.Instance))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith("%T")) curSection = ScheduleSection.UNDEF;
                    if (line == "%T\tPROJECT") curSection = ScheduleSection.PROJECT;

                    if (line.StartsWith("%R"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.PROJECT:
                                projects.Add(LoadProject(line));
                                break;
                        }
                    }
                    else if (line.StartsWith("%F"))
                    {
                        switch (curSection)
                        {
                            case ScheduleSection.PROJECT:
                                _projectColIndex = new ProjectColIndx(line);
                                break;
                        }
                    }
                }
            }

            return projects;
        }

        #endregion internal methods

        #region private classes

        /// <summary>
        /// A WBS node placed in the tree as a task item; SeqNo orders its siblings in
        /// ProcessWBSChildren.
        /// </summary>
        private class P6XERWbs : TaskDetailsEx
        {
            internal int SeqNo { get; set; }
            public P6XERWbs()
            {
            }
        }

        /// <summary>
        /// Pairs a parsed task with the WBS ID it is inserted under.
        /// </summary>
        private class LoadTaskInfo
        {
            internal int WbsId { get; }
            internal TaskDetailsEx TaskDetailsEx { get; }

            internal LoadTaskInfo(int wbsId, TaskDetailsEx taskDetailsEx)
            {
                WbsId = wbsId;
                TaskDetailsEx = taskDetailsEx;
            }
        }

        /// <summary>
        /// A calendar ID and its parsed data, for the calendar dictionary in LoadSch.
        /// </summary>
        private class LoadCalendarInfo
        {
            internal int CalendarId { get; }
            internal CalendarInfo CalendarInfo { get; }

            internal LoadCalendarInfo(int calendarId, CalendarInfo calendarInfo)
            {
                CalendarId = calendarId;
                CalendarInfo = calendarInfo;
            }
        }

        /// <summary>
        /// Data date of a matching project row, possibly null.
        /// </summary>
        private class LoadProjectInfo
        {
            internal DateTime? CurrentDataDate { get; }

            internal LoadProjectInfo(DateTime? currentDataDate)
            {
                CurrentDataDate = currentDataDate;
            }
        }
        /// <summary>
        /// Column positions from a CALENDAR header. IndexOf gives -1 for a name not in the header,
        /// and using -1 on a row throws.
        /// </summary>
        private class CalendarColIndx
        {
            internal int ClndrData { get; } = -1;
            internal int ClndrId { get; } = -1;
            internal int DayHrCnt { get; } = -1;
            internal int ProjId { get; } = -1;
            public CalendarColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                ClndrId = values.IndexOf("clndr_id");
                DayHrCnt = values.IndexOf("day_hr_cnt");
                ClndrData = values.IndexOf("clndr_data");
                ProjId = values.IndexOf("proj_id");
            }
        }

        /// <summary>
        /// Positions from a PROJECT header; the two date positions may stay -1, which
        /// GetCurrentDataDate treats as no date.
        /// </summary>
        private class ProjectColIndx
        {
            internal int ProjShortName { get; } = -1;
            internal int ProjId { get; } = -1;
            internal int LastRecalcDate { get; } = -1;
            internal int LastScheduleDate { get; }=-1;
            public ProjectColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                LastRecalcDate = values.IndexOf("last_recalc_date");
                LastScheduleDate = values.IndexOf("last_schedule_date");
                ProjId = values.IndexOf("proj_id");
                ProjShortName = values.IndexOf("proj_short_name");
            }
        }

        /// <summary>
        /// Positions from a PROJWBS header; LoadWBS also reads the cell at ParentWbsId + 1.
        /// </summary>
        private class WbsColIndx
        {
            internal int ProjId { get; }
            internal int SeqNum { get; } = -1;
            internal int AnticipStartDate { get; } = -1;
            internal int AnticipEndDate { get; } = -1;
            internal int WbsId { get; } = -1;
            internal int WbsName { get; } = -1;
            internal int ParentWbsId { get; } = -1;
            internal int ProjNodeFlag { get; } = -1;

            public WbsColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                WbsId = values.IndexOf("wbs_id");
                WbsName = values.IndexOf("wbs_name");
                ParentWbsId = values.IndexOf("parent_wbs_id");
                SeqNum = values.IndexOf("seq_num");
                AnticipStartDate = values.IndexOf("anticip_start_date");
                AnticipEndDate = values.IndexOf("anticip_end_date");
                ProjId = values.IndexOf("proj_id");
                ProjNodeFlag = values.IndexOf("proj_node_flag");
            }
        }

        /// <summary>
        /// Positions from a TASK header. Names match exactly, so a column spelled or cased
        /// differently stays -1 and the row parser throws when it reads it.
        /// </summary>
        private class TaskColIndx
        {
            public int TotalFloatHrCnt { get; } = -1;
            public int FreeFloatHrCnt { get; } = -1;
            public int ProjId { get; } = -1;
            internal int ClndrId { get; } = -1;
            internal int ActWorkQty { get; } = -1;
            internal int ActThisPerEquipQty { get; } = -1;
            internal int RemainWorkQty { get; } = -1;
            internal int RemainEquipQty { get; } = -1;
            internal int PhysCompletePct { get; } = -1;
            internal int TargetDrtnHrCnt { get; } = -1;
            internal int RemainDtrnHrCnt { get; } = -1;
            internal int CompletePctType { get; } = -1;
            internal int TaskId { get; } = -1;
            internal int TaskCode { get; } = -1;
            internal int TaskName { get; } = -1;
            internal int WbsId { get; } = -1;
            internal int ActStartDate { get; } = -1;
            internal int ActEndDate { get; } = -1;
            internal int TargetStartDate { get; } = -1;
            internal int TargetEndDate { get; } = -1;
            internal int ReEndDate { get; } = -1;
            internal int DrivingPathFLag { get; } = -1;
            internal int StatusCode { get; } = -1;

            public TaskColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                TaskId = values.IndexOf("task_id");
                TaskCode = values.IndexOf("task_code");
                TaskName = values.IndexOf("task_name");
                WbsId = values.IndexOf("wbs_id");
                ActStartDate = values.IndexOf("act_start_date");
                ActEndDate = values.IndexOf("act_end_date");
                TargetStartDate = values.IndexOf("target_start_date");
                TargetEndDate = values.IndexOf("target_end_date");
                ReEndDate = values.IndexOf("reend_date");
                DrivingPathFLag = values.IndexOf("driving_path_flag");
                CompletePctType = values.IndexOf("complete_pct_type");
                RemainDtrnHrCnt = values.IndexOf("remain_drtn_hr_cnt");
                TargetDrtnHrCnt = values.IndexOf("target_drtn_hr_cnt");
                PhysCompletePct = values.IndexOf("phys_complete_pct");
                ActWorkQty = values.IndexOf("act_work_qty");
                ActThisPerEquipQty = values.IndexOf("act_this_per_equip_qty");
                RemainWorkQty = values.IndexOf("remain_work_qty");
                RemainEquipQty = values.IndexOf("remain_equip_qty");
                TotalFloatHrCnt = values.IndexOf("total_float_hr_cnt");
                FreeFloatHrCnt = values.IndexOf("free_float_hr_cnt");
                ClndrId = values.IndexOf("clndr_id");
                StatusCode = values.IndexOf("status_code");
                ProjId = values.IndexOf("proj_id");
            }
        }

        /// <summary>
        /// Positions from a TASKPRED header.
        /// </summary>
        private class TaskPredColIndx
        {
            internal int ProjId { get; } = -1;
            internal int TaskId { get; } = -1;
            internal int PredTaskId { get; } = -1;
            internal int PredType { get; } = -1;

            public TaskPredColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                TaskId = values.IndexOf("task_id");
                PredTaskId = values.IndexOf("pred_task_id");
                PredType = values.IndexOf("pred_type");
                ProjId = values.IndexOf("proj_id");
            }
        }

        /// <summary>
        /// Positions from an ACTVTYPE header.
        /// </summary>
        private class ActvTypeColIndx
        {
            internal int ActvCodeTypeId { get; } = -1;
            internal int ActvCodeType { get; } = -1;
            internal int ProjId { get; } = -1;
            internal int ActvCodeTypeScope { get; } = -1;

            public ActvTypeColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                ActvCodeTypeId = values.IndexOf("actv_code_type_id");
                ActvCodeType = values.IndexOf("actv_code_type");
                ProjId = values.IndexOf("proj_id");
                ActvCodeTypeScope = values.IndexOf("actv_code_type_scope");
            }
        }

        /// <summary>
        /// Positions from an ACTVCODE header; ActvCodeShortName is found under the header name
        /// "short_name".
        /// </summary>
        private class ActvCodeColIndx
        {
            internal int ActvCodeId { get; } = -1;
            internal int ParentActvCodeId { get; } = -1;
            internal int ActvCodeTypeId { get; } = -1;
            internal int ActvCodeName { get; } = -1;
            internal int ActvCodeShortName { get; } = -1;
            internal int ActvCodeSequenceNum { get; } = -1;
            internal int ActvCodeColor { get; } = -1;
            internal int ActvCodeTotalAssignments { get; } = -1;

            public ActvCodeColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                ActvCodeId = values.IndexOf("actv_code_id");
                ParentActvCodeId = values.IndexOf("parent_actv_code_id");
                ActvCodeTypeId = values.IndexOf("actv_code_type_id");
                ActvCodeName = values.IndexOf("actv_code_name");
                ActvCodeShortName = values.IndexOf("short_name");
                ActvCodeSequenceNum = values.IndexOf("seq_num");
                ActvCodeColor = values.IndexOf("color");
                ActvCodeTotalAssignments = values.IndexOf("total_assignments");
            }
        }

        /// <summary>
        /// Positions from a TASKACTV header.
        /// </summary>
        private class TaskActvColIndx
        {
            internal int TaskId { get; } = -1;
            internal int ActvCodeTypeId { get; } = -1;
            internal int ActvCodeId { get; } = -1;
            internal int ProjId { get; } = -1;

            public TaskActvColIndx(string line)
            {
                var values = line.Split('\t').ToList();

                TaskId = values.IndexOf("task_id");
                ActvCodeTypeId = values.IndexOf("actv_code_type_id");
                ActvCodeId = values.IndexOf("actv_code_id");
                ProjId = values.IndexOf("proj_id");
            }
        }

        /// <summary>
        /// A WBS node with its parent's WBS ID, held until ProcessWBSChildren links the tree.
        /// </summary>
        private class WbsInfo
        {
            internal int ParentTaskId { get; }
            internal P6XERWbs P6XERWbs { get; }

            internal WbsInfo(int parentTaskId, P6XERWbs p6XERWbs)
            {
                ParentTaskId = parentTaskId;
                P6XERWbs = p6XERWbs;
            }
        }

        #endregion private classes
    }
}
