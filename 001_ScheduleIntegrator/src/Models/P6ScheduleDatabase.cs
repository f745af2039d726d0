/*
 * Reads one project's schedule from a relational schedule database through the provider-neutral
 * ADO.NET classes. It turns the rows into a tree of TaskDetailsEx nodes, plus predecessor links
 * and activity-code lookups. LoadSch builds the tree: it creates the WBS hierarchy first, then
 * hangs each task under its WBS node, and fills two id-keyed dictionaries on the instance along
 * the way. LoadTaskRelationships reads the task dictionary that LoadSch leaves behind, so it must
 * run after LoadSch for the same project. Every query is built from the column-name constants in
 * the nested static classes, and each nested class name also serves as the table name.
 */
using Syncfusion.Windows.Controls.Gantt;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Concrete subclasses choose the database provider by implementing GetDbConnection and
    /// GetDbCommand; the SQL text and the mapping of rows to schedule objects are shared here.
    /// </summary>
    abstract class P6ScheduleDatabase : ScheduleDataSource
    {
        /// <summary>
        /// Maps task id to task node; rebuilt by each LoadSch call and read by
        /// LoadTaskRelationships to attach predecessors. A repeated task id within one load throws
        /// from Dictionary.Add.
        /// </summary>
        private Dictionary<int, TaskDetailsEx> _taskIdToTaskDict;
        /// <summary>
        /// Maps WBS id to WBS node, including the project root node; LoadWBS replaces it and
        /// LoadTasks finds each task's parent here.
        /// </summary>
        private Dictionary<int, TaskDetailsEx> _wbsIdToWbsDict;

        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Column names of the project table; the class name itself becomes the table name through
        /// typeof(PROJECT).Name, so renaming any of these nested classes changes the generated SQL.
        /// </summary>
        internal static class PROJECT
        {
            internal static string PROJ_ID = "PROJ_ID";
            internal static string PROJ_SHORT_NAME = "PROJ_SHORT_NAME";
            internal static string LAST_RECALC_DATE = "LAST_RECALC_DATE";
        }

        /// <summary>
        /// WBS table columns: PROJ_NODE_FLAG separates the single root row ('Y') from ordinary WBS
        /// rows ('N'), and PARENT_WBS_ID with SEQ_NUM give tree position and sibling order.
        /// </summary>
        private static class PROJWBS
        {
            internal static string WBS_ID = "WBS_ID";
            internal static string PROJ_ID = "PROJ_ID";
            internal static string SEQ_NUM = "SEQ_NUM";
            internal static string PARENT_WBS_ID = "PARENT_WBS_ID"; 
            internal static string WBS_NAME = "WBS_NAME";
            internal static string PROJ_NODE_FLAG = "PROJ_NODE_FLAG";
            internal static string DELETE_DATE = "DELETE_DATE";
            internal static string ANTICIP_START_DATE = "ANTICIP_START_DATE";
            internal static string ANTICIP_END_DATE = "ANTICIP_END_DATE";
        }

        /// <summary>
        /// Task table columns; hour counts such as TOTAL_FLOAT_HR_CNT are divided by the calendar's
        /// hours per day in LoadTasks to give values in days.
        /// </summary>
        private static class TASK
        {
            internal static string TASK_ID = "TASK_ID";
            internal static string PROJ_ID = "PROJ_ID";
            internal static string WBS_ID = "WBS_ID";
            internal static string TASK_NAME = "TASK_NAME";
            internal static string ACT_START_DATE = "ACT_START_DATE";
            internal static string ACT_END_DATE = "ACT_END_DATE";
            internal static string TARGET_START_DATE = "TARGET_START_DATE";
            internal static string TARGET_END_DATE = "TARGET_END_DATE";
            internal static string REEND_DATE = "REEND_DATE";
            internal static string DELETE_DATE = "DELETE_DATE";
            internal static string TASK_CODE = "TASK_CODE";
            internal static string DRIVING_PATH_FLAG = "DRIVING_PATH_FLAG";
            internal static string PHYS_COMPLETE_PCT = "PHYS_COMPLETE_PCT";
            internal static string TOTAL_FLOAT_HR_CNT = "TOTAL_FLOAT_HR_CNT";
            internal static string FREE_FLOAT_HR_CNT = "FREE_FLOAT_HR_CNT";
            internal static string COMPLETE_PCT_TYPE = "COMPLETE_PCT_TYPE";
            internal static string REMAIN_DRTN_HR_CNT = "REMAIN_DRTN_HR_CNT";
            internal static string TARGET_DRTN_HR_CNT = "TARGET_DRTN_HR_CNT";
            internal static string ACT_WORK_QTY = "ACT_WORK_QTY";
            internal static string REMAIN_WORK_QTY = "REMAIN_WORK_QTY";
            internal static string ACT_THIS_PER_EQUIP_QTY = "ACT_THIS_PER_EQUIP_QTY";
            internal static string REMAIN_EQUIP_QTY = "REMAIN_EQUIP_QTY";
            internal static string CLNDR_ID = "CLNDR_ID";
            internal static string STATUS_CODE = "STATUS_CODE";
        }

        /// <summary>
        /// Relationship table columns; PRED_TYPE holds one of the four codes that
        /// LoadTaskRelationships maps to Gantt relationships.
        /// </summary>
        private static class TASKPRED
        {
            internal static string TASK_ID = "TASK_ID";
            internal static string PRED_TASK_ID = "PRED_TASK_ID";
            internal static string PROJ_ID = "PROJ_ID";
            internal static string PRED_TYPE = "PRED_TYPE";
            internal static object DELETE_DATE = "DELETE_DATE";
        }

        /// <summary>
        /// Calendar table columns; CLNDR_DATA may be read either as a string or as bytes, and
        /// LoadCalendars accepts both.
        /// </summary>
        private static class CALENDAR
        {
            internal static string CLNDR_ID = "CLNDR_ID";
            internal static string DAY_HR_CNT = "DAY_HR_CNT";
            internal static string CLNDR_DATA = "CLNDR_DATA";
            internal static string DELETE_DATE = "DELETE_DATE";
        }

        /// <summary>
        /// Activity code type columns; ACTV_CODE_TYPE_SCOPE must contain an underscore, because its
        /// second underscore-separated part becomes the scope label.
        /// </summary>
        private static class ACTVTYPE
        {
            internal static string ACTV_CODE_TYPE_ID = "ACTV_CODE_TYPE_ID";
            internal static string ACTV_CODE_TYPE = "ACTV_CODE_TYPE";
            internal static string ACTV_CODE_TYPE_SCOPE = "ACTV_CODE_TYPE_SCOPE";
            internal static string PROJ_ID = "PROJ_ID";
            internal static string DELETE_DATE = "DELETE_DATE";
        }
        /// <summary>
        /// Activity code value columns; SHORT_NAME and ACTV_CODE_NAME are joined into one display
        /// string.
        /// </summary>
        private static class ACTVCODE
        {
            internal static string ACTV_CODE_ID = "ACTV_CODE_ID";
            internal static string SHORT_NAME = "SHORT_NAME";
            internal static string ACTV_CODE_NAME = "ACTV_CODE_NAME";
            internal static object ACTV_CODE_TYPE_ID = "ACTV_CODE_TYPE_ID";
        }
        /// <summary>
        /// Assignment rows, each linking a task to one code value of one code type within a
        /// project.
        /// </summary>
        private static class TASKACTV
        {
            internal static string TASK_ID = "TASK_ID";
            internal static string ACTV_CODE_TYPE_ID = "ACTV_CODE_TYPE_ID";
            internal static string ACTV_CODE_ID = "ACTV_CODE_ID";
            internal static string PROJ_ID = "PROJ_ID";
        }

        /// <summary>
        /// Supplies a command for the given SQL text; every query in this class is executed through
        /// it.
        /// </summary>
        public abstract DbCommand GetDbCommand(string sql);
        /// <summary>
        /// Supplies a new connection; callers open it inside a using block, so it is disposed when
        /// the calling method returns.
        /// </summary>
        public abstract DbConnection GetDbConnection();

        /// <summary>
        /// Lists every row of the project table as id and short name pairs. Column types and values
        /// are traced for the first row only, so the log shows what the provider returns without
        /// recording every row. A NULL short name fails the string cast.
        /// </summary>
        internal override List<PrimaveraProject> GetPrimaveraProjects()
        {
            _logger.Trace("Enter GetPrimaveraProjects");
            using (DbConnection dbConnection = GetDbConnection())
            {
                _logger.Trace("About to open dbConnection");
                dbConnection.Open();
                _logger.Trace($"dbConnection opened successfully {dbConnection}");
                List<PrimaveraProject> primaveraProjList = new List<PrimaveraProject>();
                string sql = "select "
                + PROJECT.PROJ_ID + ","
                + PROJECT.PROJ_SHORT_NAME;
                // typeof(PROJECT).Name yields "PROJECT", so the query reads from the table of that
                // name.
                sql += " from " + typeof(PROJECT).Name;

                _logger.Trace("About to get command");
                using (DbCommand getProjCmd = GetDbCommand(sql))
                {
                    _logger.Trace($"Command opened {getProjCmd}");
                    IDataReader reader = getProjCmd.ExecuteReader();
                    _logger.Trace($"About to read reader {reader}");
                    bool doneDataLogging = false;
                    while (reader.Read())
                    {
                        if (!doneDataLogging)
                        {
                            _logger.Trace($"reader[Schedule.PROJECT.PROJ_ID].GetType() = {reader[PROJECT.PROJ_ID].GetType()}");
                            _logger.Trace($"reader[Schedule.PROJECT.PROJ_ID] = {reader[PROJECT.PROJ_ID]}");
                            _logger.Trace($"reader[Schedule.PROJECT.PROJ_SHORT_NAME].GetType() = {reader[PROJECT.PROJ_SHORT_NAME].GetType()}");
                            _logger.Trace($"reader[Schedule.PROJECT.PROJ_SHORT_NAME] = {reader[PROJECT.PROJ_SHORT_NAME]}");
                            doneDataLogging = true;
                        }

                        // Convert.ToInt32 accepts whatever numeric type the provider returns for
                        // the id, for example decimal or long.
                        PrimaveraProject proj = new PrimaveraProject
                        {
                            Id = Convert.ToInt32(reader[PROJECT.PROJ_ID]),
                            Name = (string)reader[PROJECT.PROJ_SHORT_NAME],
                        };
                        primaveraProjList.Add(proj);
                    }
                    return primaveraProjList;
                }
            }
        }

        /// <summary>
        /// Builds the schedule tree for one project and returns a one-element list holding the
        /// project root node. Both dictionaries are reset first so nodes from an earlier project do
        /// not mix in. LoadWBS must run before LoadTasks, because LoadTasks attaches each task to a
        /// node found in _wbsIdToWbsDict.
        /// </summary>
        protected override List<TaskDetailsEx> LoadSch(int projId)
        {
            _taskIdToTaskDict = new Dictionary<int, TaskDetailsEx>();
            _wbsIdToWbsDict = new Dictionary<int, TaskDetailsEx>();

            List<TaskDetailsEx> result = new List<TaskDetailsEx>();
            using (var dbConnection = GetDbConnection())
            {
                dbConnection.Open();
                TaskDetailsEx wbs = LoadWBS(projId);
                LoadTasks(projId);
                result.Add(wbs);
            }

            return result;
        }

        /// <summary>
        /// Reads all undeleted tasks of the project and attaches each one to its WBS node.
        /// Calendars and the data date are loaded first, because every duration and float value is
        /// converted from hours to days using the task's own calendar.
        /// </summary>
        private void LoadTasks(int projId)
        {
            Dictionary<int, CalendarInfo> clndrIdToClndrDict = LoadCalendars(projId);
            DateTime? currentDataDate = GetCurrentDataDate(projId);
            _logger.Debug("Start LoadTasks(IScheduleDataSource scheduleDataSource, int projId)");

            string sql = "select "
                + TASK.TASK_ID + ","
                + TASK.WBS_ID + ","
                + TASK.TASK_CODE + ","
                + TASK.TASK_NAME + ","
                + TASK.PHYS_COMPLETE_PCT + ","
                + TASK.TARGET_START_DATE + ","
                + TASK.TARGET_END_DATE + ","
                + TASK.REEND_DATE + ","
                + TASK.ACT_START_DATE + ","
                + TASK.ACT_END_DATE + ","
                + TASK.DRIVING_PATH_FLAG + ","
                + TASK.TOTAL_FLOAT_HR_CNT + ","
                + TASK.FREE_FLOAT_HR_CNT + ","
                + TASK.COMPLETE_PCT_TYPE + ","
                + TASK.REMAIN_DRTN_HR_CNT + ","
                + TASK.TARGET_DRTN_HR_CNT + ","
                + TASK.ACT_WORK_QTY + ","
                + TASK.REMAIN_WORK_QTY + ","
                + TASK.ACT_THIS_PER_EQUIP_QTY + ","
                + TASK.REMAIN_EQUIP_QTY + ","
                + TASK.CLNDR_ID + ","
                + TASK.STATUS_CODE;
            sql += " from " + typeof(TASK).Name;
            // Rows arrive with the latest target start first. Each task is then inserted at index
            // 0 of its parent's children, which reverses that order. Example: target starts on
            // days 30, 20 and 10 are read in that order and end up as 10, 20, 30. They sit ahead
            // of any child WBS nodes that LoadWBS already added.
            sql += string.Format(@" where {0}={1} and {2} is null order by {3} DESC",
                TASK.PROJ_ID, projId, TASK.DELETE_DATE, TASK.TARGET_START_DATE);

            using (DbCommand cmd = GetDbCommand(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                bool hasLoggedExamples = false;
                while (reader.Read())
                {
                    TaskDetailsEx taskDetails = new TaskDetailsEx();

                    // Only the first row's raw values and types are traced; the flag is set at the
                    // end of the loop body.
                    if (!hasLoggedExamples)
                    {
                        _logger.Trace($"About to reader[TASK.TASK_ID]={reader[TASK.TASK_ID]} Type {reader[TASK.TASK_ID].GetType()}");
                    }

                    taskDetails.TaskId = Convert.ToInt32(reader[TASK.TASK_ID]);
                    taskDetails.TaskCode = ((string)reader[TASK.TASK_CODE]).Trim();
                    // Example: code "A100" and name "Pour slab" produce "A100 - Pour slab"; both
                    // parts are trimmed, and a NULL code or name fails the string cast.
                    taskDetails.TaskName = taskDetails.TaskCode + " - " + ((string)reader[TASK.TASK_NAME]).Trim();

                    if (!hasLoggedExamples)
                    {
                        _logger.Trace($"About to reader[TASK.ACT_START_DATE]={reader[TASK.ACT_START_DATE]} Type {reader[TASK.ACT_START_DATE].GetType()}");
                    }

                    // start and finish
                    if ((reader[TASK.ACT_START_DATE] as DateTime?) is null)
                    {
                        taskDetails.StartDate = (DateTime)reader[TASK.TARGET_START_DATE];
                        taskDetails.FinishDate = (DateTime)reader[TASK.TARGET_END_DATE];
                        taskDetails.BaselineStart = (DateTime)reader[TASK.TARGET_START_DATE];
                        taskDetails.BaselineFinish = (DateTime)reader[TASK.TARGET_END_DATE];
                    }
                    else
                    {
                        taskDetails.StartDate = (DateTime)reader[TASK.ACT_START_DATE];
                        taskDetails.FinishDate = (reader[TASK.ACT_END_DATE] as DateTime?) is null
                            ? (DateTime)reader[TASK.REEND_DATE]
                            : (DateTime)reader[TASK.ACT_END_DATE];
                        taskDetails.BaselineStart = (DateTime)reader[TASK.TARGET_START_DATE];
                        taskDetails.BaselineFinish = (DateTime)reader[TASK.TARGET_END_DATE];
                    }
                    // DBNull becomes null through 'as', so these stay null for tasks that have not
                    // started or finished.
                    taskDetails.ActualStartDate = reader[TASK.ACT_START_DATE] as DateTime?;
                    taskDetails.ActualFinishDate = reader[TASK.ACT_END_DATE] as DateTime?;
                    if(!hasLoggedExamples)
                    {
                        _logger.Trace($"About to reader[TASK.TOTAL_FLOAT_HR_CNT]={reader[TASK.TOTAL_FLOAT_HR_CNT]} Type {reader[TASK.TOTAL_FLOAT_HR_CNT].GetType()}");
                    }
                    taskDetails.Progress = GetProgress(reader);
                    int clndrId = Convert.ToInt32(reader[TASK.CLNDR_ID]);
                    // Hours become days by dividing by the calendar's hours per day, with NULL
                    // counted as 0. Example: 24 float hours on an 8-hour calendar gives 3 days. A
                    // total float at or below 0 marks the task as critical. A calendar id missing
                    // from the dictionary throws KeyNotFoundException.
                    taskDetails.TotalFloat = Convert.ToDouble(reader[TASK.TOTAL_FLOAT_HR_CNT] as decimal? ?? 0) / clndrIdToClndrDict[clndrId].DayHrCnt;
                    taskDetails.IsCriticalPath = taskDetails.TotalFloat <= 0;
                    taskDetails.FreeFloat = Convert.ToDouble(reader[TASK.FREE_FLOAT_HR_CNT] as decimal? ?? 0) / clndrIdToClndrDict[clndrId].DayHrCnt;
                    // GetActualDurationHours works from the task's dates, the data date and the
                    // calendar; its hours are converted to days the same way as the float values.
                    taskDetails.ActualDuration = GetActualDurationHours(taskDetails, currentDataDate, clndrIdToClndrDict[clndrId]) / clndrIdToClndrDict[clndrId].DayHrCnt;
                    taskDetails.RemainingDuration = Convert.ToDouble(reader[TASK.REMAIN_DRTN_HR_CNT] as decimal? ?? 0) / clndrIdToClndrDict[clndrId].DayHrCnt;
                    taskDetails.OrigionalDuration = Convert.ToDouble(reader[TASK.TARGET_DRTN_HR_CNT] as decimal? ?? 0) / clndrIdToClndrDict[clndrId].DayHrCnt;
                    // A status code absent from StatusCodeToValueDict throws KeyNotFoundException.
                    taskDetails.StatusCode = StatusCodes.StatusCodeToValueDict[(string)reader[TASK.STATUS_CODE]];

                    int wbsId = Convert.ToInt32(reader[TASK.WBS_ID]);

                    // Throws KeyNotFoundException when the task's WBS id was not loaded by
                    // LoadWBS, for instance when that WBS row carries a delete date.
                    _wbsIdToWbsDict[wbsId].Child.Insert(0, taskDetails);
                    _taskIdToTaskDict.Add(taskDetails.TaskId, taskDetails);

                    if (!hasLoggedExamples)
                    {
                        hasLoggedExamples = true;
                    }
                }
            }
            _logger.Debug("End LoadTasks(IScheduleDataSource scheduleDataSource, int projId)");
        }

        /// <summary>
        /// Returns the project's LAST_RECALC_DATE, which LoadTasks passes on as the data date for
        /// actual durations. ExecuteScalar returns the first column of the first row; a missing row
        /// and a NULL value both give null here.
        /// </summary>
        private DateTime? GetCurrentDataDate(int projId)
        {
            string sql = "select "
                + PROJECT.LAST_RECALC_DATE;
            sql += " from " + typeof(PROJECT).Name;
            sql += string.Format(@" where {0}={1}", PROJECT.PROJ_ID, projId);

            using (DbCommand cmd = GetDbCommand(sql))
            {
                DateTime? dataDate = cmd.ExecuteScalar() as DateTime?;
                return dataDate;
            }
        }

        /// <summary>
        /// Collects the distinct calendar ids used by undeleted tasks of the project, so that
        /// LoadCalendars fetches only those calendars.
        /// </summary>
        private HashSet<int> GetCalendarIdsForProject(int projId)
        {
            HashSet<int> result = new HashSet<int>();
            string sql = "select "
                + TASK.CLNDR_ID;
            sql += " from " + typeof(TASK).Name;
            sql += string.Format(@" where {0} is null and {1} = {2}", TASK.DELETE_DATE, TASK.PROJ_ID, projId);
            sql += " group by " + TASK.CLNDR_ID;

            using (DbCommand cmd = GetDbCommand(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    result.Add(Convert.ToInt32(reader[TASK.CLNDR_ID]));
                }
            }
            return result;
        }
        /// <summary>
        /// Loads hours per day and calendar data for each calendar the project's tasks use, keyed
        /// by calendar id. A referenced calendar that has a delete date is left out, so a task
        /// using it fails the lookup later in LoadTasks.
        /// </summary>
        private Dictionary<int, CalendarInfo> LoadCalendars(int projId)
        {
            // GetInFilter supplies the value list placed after 'in' in the query below.
            string clndrIdSqlFilter = GetInFilter(GetCalendarIdsForProject(projId)); 

            Dictionary<int, CalendarInfo> clndrIdToClndrDict = new Dictionary<int, CalendarInfo>();
            string sql = "select "
                + CALENDAR.CLNDR_ID + ","
                + CALENDAR.DAY_HR_CNT + ","
                + CALENDAR.CLNDR_DATA;

            sql += " from " + typeof(CALENDAR).Name;
            sql += " where " + CALENDAR.DELETE_DATE + " is null and " + CALENDAR.CLNDR_ID + " in " + clndrIdSqlFilter;

            using (DbCommand cmd = GetDbCommand(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // DAY_HR_CNT is the divisor for every hour-to-day conversion in LoadTasks; a
                    // value of 0 produces infinite or NaN day values rather than an exception,
                    // because the division is on doubles.
                    double dayHrCnt = Convert.ToDouble(reader[CALENDAR.DAY_HR_CNT]);
                    string clndrData = "";
                    // Text values are used as they are; any other type is cast to a byte array and
                    // decoded as UTF-8.
                    if (reader[CALENDAR.CLNDR_DATA].GetType() == typeof(string))
                    {
                        clndrData = reader[CALENDAR.CLNDR_DATA] as string;
                    }
                    else
                    {
                        clndrData = System.Text.Encoding.UTF8.GetString((byte[])reader[CALENDAR.CLNDR_DATA]);
                    }
                    int clndrId = Convert.ToInt32(reader[CALENDAR.CLNDR_ID]);
                    CalendarInfo calInfo = new CalendarInfo(dayHrCnt, clndrData);
                    clndrIdToClndrDict.Add(clndrId, calInfo);
                }
            }
            return clndrIdToClndrDict;
        }

        /// <summary>
        /// Gathers the inputs for the eight-argument GetProgress overload from the current row.
        /// NULL numeric columns become 0. PHYS_COMPLETE_PCT counts only when the provider returns
        /// it as a double, and the other quantities only when they arrive as decimal; any other
        /// type makes 'as' yield null, so 0 is used.
        /// </summary>
        private double GetProgress(DbDataReader reader)
        {
            return GetProgress(
                (string)reader[TASK.COMPLETE_PCT_TYPE],
                Convert.ToDouble(reader[TASK.REMAIN_DRTN_HR_CNT] as decimal? ?? 0),
                Convert.ToDouble(reader[TASK.TARGET_DRTN_HR_CNT] as decimal? ?? 0),
                Convert.ToDouble(reader[TASK.PHYS_COMPLETE_PCT] as double? ?? 0),
                Convert.ToDouble(reader[TASK.ACT_WORK_QTY] as decimal? ?? 0),
                Convert.ToDouble(reader[TASK.ACT_THIS_PER_EQUIP_QTY] as decimal? ?? 0),
                Convert.ToDouble(reader[TASK.REMAIN_WORK_QTY] as decimal? ?? 0),
                Convert.ToDouble(reader[TASK.REMAIN_EQUIP_QTY] as decimal? ?? 0)
                );
        }

        /// <summary>
        /// Adds predecessor links to tasks already held in _taskIdToTaskDict, so LoadSch must have
        /// run for the same project. A relationship whose task id is not in the dictionary throws
        /// KeyNotFoundException. Opens its own connection for the single query.
        /// </summary>
        internal override void LoadTaskRelationships(int projId)
        {
            var sql = "select "
                + TASKPRED.TASK_ID + ","
                + TASKPRED.PRED_TASK_ID + ","
                + TASKPRED.PRED_TYPE
                + " from " + typeof(TASKPRED).Name;
            sql += string.Format(" where {0}={1} and {2} is null", TASKPRED.PROJ_ID, projId, TASKPRED.DELETE_DATE);

            using (var dbConnection = GetDbConnection())
            {
                dbConnection.Open();
                using (DbCommand cmd = GetDbCommand(sql))
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        int taskId = Convert.ToInt32(reader[TASKPRED.TASK_ID]);
                        int predTaskId = Convert.ToInt32(reader[TASKPRED.PRED_TASK_ID]);
                        string predicssorType = (string)reader[TASKPRED.PRED_TYPE];

                        // GanttTaskIndex is set to the predecessor's task id, not to a position in
                        // a list.
                        Predecessor predecessor = new Predecessor
                        {
                            GanttTaskIndex = predTaskId,
                        };
                        // The four relationship codes map one to one onto Gantt relationships; any
                        // other value aborts the whole load with ScheduleIntegratorException.
                        switch (predicssorType)
                        {
                            case "PR_FS":
                                predecessor.GanttTaskRelationship = GanttTaskRelationship.FinishToStart;
                                break;
                            case "PR_FF":
                                predecessor.GanttTaskRelationship = GanttTaskRelationship.FinishToFinish;
                                break;
                            case "PR_SF":
                                predecessor.GanttTaskRelationship = GanttTaskRelationship.StartToFinish;
                                break;
                            case "PR_SS":
                                predecessor.GanttTaskRelationship = GanttTaskRelationship.StartToStart;
                                break;
                            default:
                                throw new ScheduleIntegratorException("Unexpected predessosor type:" + predicssorType);
                        }

                        // The task's Predecessor collection is changed on the application's
                        // dispatcher thread. Invoke is synchronous, so the reading loop waits for
                        // each addition before reading the next row, and a running WPF Application
                        // is required.
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            _taskIdToTaskDict[taskId].Predecessor.Add(predecessor);
                        }), System.Windows.Threading.DispatcherPriority.Background);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the WBS tree and returns its root. The root is the single row flagged 'Y'; a
        /// second such row throws, and when there is none the root stays null, so registering it
        /// below throws NullReferenceException.
        /// </summary>
        private TaskDetailsEx LoadWBS(int projId)
        {
            _logger.Debug("Start LoadWPS(IScheduleDataSource scheduleDataSource, int projId)");

            var sql1 = "Select "
                + PROJWBS.WBS_ID + ","
                + PROJWBS.WBS_NAME + ","
                + PROJWBS.PARENT_WBS_ID + ","
                + PROJWBS.ANTICIP_START_DATE + ","
                + PROJWBS.ANTICIP_END_DATE;
            sql1 += " from " + typeof(PROJWBS).Name;
            sql1 += string.Format(" where {0}={1} and {2} is null", PROJWBS.PROJ_ID, projId, PROJWBS.DELETE_DATE);

            // sql1 holds the shared select and filter; the two queries differ only in the
            // PROJ_NODE_FLAG condition.
            var sql = sql1 + " and " + PROJWBS.PROJ_NODE_FLAG + "='Y'";

            TaskDetailsEx projectNode = null;
            using (DbCommand cmd = GetDbCommand(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (projectNode != null)
                    {
                        throw new ScheduleIntegratorException("More than one project node detected.");
                    }

                    projectNode = new TaskDetailsEx
                    {
                        TaskId = Convert.ToInt32(reader[PROJWBS.WBS_ID]),
                        TaskName = ((string)reader[PROJWBS.WBS_NAME]).Trim(),
                    };
                }
            }

            // Non-root rows are kept as (parent id, node) pairs so that linking can wait until
            // every node is known, since a child may be read before its parent.
            List<Tuple<int, TaskDetailsEx>> parentWbsIdToWbsList = new List<Tuple<int, TaskDetailsEx>>();
            // Ordering by parent and then SEQ_NUM makes each parent's children arrive in sequence
            // order, and the Add calls below keep that order.
            sql = sql1 + " and " + PROJWBS.PROJ_NODE_FLAG
                + "='N' order by " + PROJWBS.PARENT_WBS_ID + "," + PROJWBS.SEQ_NUM;
            using (DbCommand cmd = GetDbCommand(sql))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    TaskDetailsEx wbs = new TaskDetailsEx
                    {
                        TaskId = Convert.ToInt32(reader[PROJWBS.WBS_ID]),
                        TaskName = ((string)reader[PROJWBS.WBS_NAME]).Trim(),
                        AnticipatedStartDate = reader[PROJWBS.ANTICIP_START_DATE] as DateTime?,
                        AnticipatedFinishDate = reader[PROJWBS.ANTICIP_END_DATE] as DateTime?,
                    };
                    int parentWbsId = Convert.ToInt32(reader[PROJWBS.PARENT_WBS_ID]);
                    parentWbsIdToWbsList.Add(new Tuple<int, TaskDetailsEx>(parentWbsId, wbs));
                }
            }

            // Replaces the dictionary created in LoadSch. A repeated WBS id, or a WBS row sharing
            // the root's id, throws ArgumentException.
            _wbsIdToWbsDict = new Dictionary<int, TaskDetailsEx>();
            foreach (var item in parentWbsIdToWbsList)
            {
                _wbsIdToWbsDict.Add(item.Item2.TaskId, item.Item2);
            }
            _wbsIdToWbsDict.Add(projectNode.TaskId, projectNode);

            // Second pass: each node is appended to its parent's Child list. A parent id that
            // matches neither the root nor a loaded WBS row throws KeyNotFoundException.
            foreach (var item in parentWbsIdToWbsList)
            {
                _wbsIdToWbsDict[item.Item1].Child.Add(item.Item2);
            }

            _logger.Debug("End LoadWPS(IScheduleDataSource scheduleDataSource, int projId)");
            return projectNode;
        }
        /// <summary>
        /// Returns two entries for each activity code type the project can see: the types scoped to
        /// this project and every type whose scope is not 'AS_Project'. Example: type id 7 named
        /// "Phase" with scope "AS_Project" gives keys "F:7" and "N:7", labelled "First:Phase
        /// (Project)" and "Next:Phase (Project)".
        /// </summary>
        internal override Dictionary<string, ScheduleActivityCodeType> GetScheduleActivityCodeTypeIdToInstDict(int projId)
        {
            using (var dbConnection = GetDbConnection())
            {
                dbConnection.Open();

                var sql = "select "
                    + ACTVTYPE.ACTV_CODE_TYPE_ID + ","
                    + ACTVTYPE.ACTV_CODE_TYPE + ","
                    + ACTVTYPE.ACTV_CODE_TYPE_SCOPE;
                sql += " from " + typeof(ACTVTYPE).Name;
                sql += string.Format(@" where ({0} = {1} or {2} != 'AS_Project') and {3} is null",
                    ACTVTYPE.PROJ_ID, projId, ACTVTYPE.ACTV_CODE_TYPE_SCOPE, ACTVTYPE.DELETE_DATE);

                Dictionary<string, ScheduleActivityCodeType> scheduleCodeTypeIdToInstanceDict = new Dictionary<string, ScheduleActivityCodeType>();
                using (DbCommand cmd = GetDbCommand(sql))
                {
                    IDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        int codeTypeId = Convert.ToInt32(reader[ACTVTYPE.ACTV_CODE_TYPE_ID]);
                        string codeType = (string)reader[ACTVTYPE.ACTV_CODE_TYPE];
                        // Takes the second underscore-separated part of the scope; a scope with no
                        // underscore throws IndexOutOfRangeException.
                        string scope = ((string)reader[ACTVTYPE.ACTV_CODE_TYPE_SCOPE]).Split('_')[1];
                        scheduleCodeTypeIdToInstanceDict["F:" + codeTypeId] = new ScheduleActivityCodeType("F:" + codeTypeId, "First:"+codeType + " (" + scope + ")");
                        scheduleCodeTypeIdToInstanceDict["N:" + codeTypeId] = new ScheduleActivityCodeType("N:" + codeTypeId, "Next:"+codeType + " (" + scope + ")");
                    }
                    return scheduleCodeTypeIdToInstanceDict;
                }
            }
        }

        /// <summary>
        /// Maps each code value id that belongs to one of the given code types to
        /// "SHORT_NAME:ACTV_CODE_NAME", for example "A:Alpha". A repeated code id throws from
        /// Dictionary.Add, and a NULL name fails the string cast.
        /// </summary>
        protected override Dictionary<int, string> GetActvityCodeIdToValues(HashSet<int> mappedCodeTypeIds)
        {
            string filter = GetInFilter(mappedCodeTypeIds);

            using (var dbConnection = GetDbConnection())
            {
                dbConnection.Open();

                var sql = "select "
                    + ACTVCODE.ACTV_CODE_ID + ","
                    + ACTVCODE.SHORT_NAME + ","
                    + ACTVCODE.ACTV_CODE_NAME;
                sql += " from " + typeof(ACTVCODE).Name;
                sql += string.Format(@" where {0} in {1}", ACTVCODE.ACTV_CODE_TYPE_ID, filter);

                Dictionary<int, string> codeIdToCodeValDisplay = new Dictionary<int, string>();
                using (DbCommand cmd = GetDbCommand(sql))
                {
                    IDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        codeIdToCodeValDisplay.Add(Convert.ToInt32(reader[ACTVCODE.ACTV_CODE_ID]),
                            ((string)reader[ACTVCODE.SHORT_NAME]) + ":" + ((string)reader[ACTVCODE.ACTV_CODE_NAME]));
                    }
                    return codeIdToCodeValDisplay;
                }
            }
        }

        /// <summary>
        /// The outer key is the task id and the inner dictionary maps code type id to code value
        /// id. When a task has several rows for the same code type, the last row read wins.
        /// </summary>
        protected override Dictionary<int, Dictionary<int, int>> GetScheduleActivityCodeIds(int projId, HashSet<int> mappedCodeTypeIds)
        {

            string filterCodeTypeIds = GetInFilter(mappedCodeTypeIds);

            using (var dbConnection = GetDbConnection())
            {
                dbConnection.Open();

                var sql = "select "
                    + TASKACTV.ACTV_CODE_ID + ","
                    + TASKACTV.ACTV_CODE_TYPE_ID + ","
                    + TASKACTV.TASK_ID;
                sql += " from " + typeof(TASKACTV).Name;
                sql += string.Format(" where {0} = {1} and {2} in {3}",
                    TASKACTV.PROJ_ID, projId, TASKACTV.ACTV_CODE_TYPE_ID, filterCodeTypeIds);
                Dictionary<int, Dictionary<int, int>> codeTypeIdToTaskIdToCodeIdDict = new Dictionary<int, Dictionary<int, int>>();
                using (DbCommand cmd = GetDbCommand(sql))
                {
                    IDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        int codeId = Convert.ToInt32(reader[TASKACTV.ACTV_CODE_ID]);
                        int codeTypeId = Convert.ToInt32(reader[TASKACTV.ACTV_CODE_TYPE_ID]);
                        int taskId = Convert.ToInt32(reader[TASKACTV.TASK_ID]);

                        // A task seen for the first time gets a new inner dictionary. Storing the
                        // same instance back for a task already present changes nothing.
                        if (!codeTypeIdToTaskIdToCodeIdDict.TryGetValue(taskId, out Dictionary<int, int> taskIdToCodeIdDict))
                        {
                            taskIdToCodeIdDict = new Dictionary<int, int>();
                        }
                        taskIdToCodeIdDict[codeTypeId] = codeId;
                        codeTypeIdToTaskIdToCodeIdDict[taskId] = taskIdToCodeIdDict;
                    }
                    return codeTypeIdToTaskIdToCodeIdDict;
                }
            }
        }
    }
}
