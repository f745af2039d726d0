/*
 * Reads a project's schedule from the scheduling server's SOAP services and writes activity
 * progress back. Each call builds its own WCF client, adds the header behavior built from the
 * login parameters, opens the client, makes one request and closes it. LoadSch first builds the
 * work breakdown tree with LoadWPS, then LoadTasks attaches activities under their WBS nodes,
 * using calendar hours per day to scale float and duration values. Both steps fill the two ID
 * dictionaries that LoadTaskRelationships later reads, so relationships can only be loaded after
 * LoadSch for the same project. The activity code methods return ID-keyed lookups that are
 * filtered to the mapped code types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.Windows.Controls.Gantt;
using ScheduleIntegrator.ProjectService;
using ScheduleIntegrator.WBSService;
using ScheduleIntegrator.ActivityService;
using ScheduleIntegrator.RelationshipService;
using ScheduleIntegrator.ActivityCodeTypeService;
using ScheduleIntegrator.ActivityCodeAssignmentService;
using ScheduleIntegrator.ActivityCodeService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ScheduleIntegrator.CalendarService;
using System.Windows;
using System.Windows.Threading;

namespace ScheduleIntegrator.Models
{
    class P6WebServices : ScheduleDataSource
    {
        /// <summary>
        /// Login parameters: Instance is the base URL that every service path is appended to, and
        /// the whole object is handed to each header behavior.
        /// </summary>
        private DBLoginParams _dbLoginParams;
        /// <summary>
        /// Ten-minute limit, applied only to the calendar client's open, send, receive and close
        /// timeouts; every other binding keeps the WCF defaults.
        /// </summary>
        private static TimeSpan _defaultTimeout = new TimeSpan(0, 10, 0);
        /// <summary>
        /// Activity ObjectId to task node; LoadTasks fills it and LoadTaskRelationships uses it to
        /// find each successor.
        /// </summary>
        private Dictionary<int, TaskDetailsEx> _taskIdToTaskDict;
        /// <summary>
        /// WBS ObjectId to tree node, including the project's root WBS; LoadTasks reads it to find
        /// each activity's parent.
        /// </summary>
        private Dictionary<int, TaskDetailsEx> _wbsIdToWbsDict;
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        internal P6WebServices(DBLoginParams dBLoginParams)
        {
            this._dbLoginParams = dBLoginParams;
        }

        /// <summary>
        /// Lists every project the server returns, keeping the ObjectId as the key and building a
        /// display name from the short Id and the Name.
        /// </summary>
        internal override List<PrimaveraProject> GetPrimaveraProjects()
        {
            ReadProjects request = new ReadProjects()
            {
                Field = new ProjectFieldType[] { ProjectFieldType.Name, ProjectFieldType.ObjectId, ProjectFieldType.Id }
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/V1/ProjectService");
            // Transport security is chosen only when the instance URL uses https, otherwise
            // messages go unsecured; the maximum received size is raised to int.MaxValue so large
            // responses are not rejected by the default limit. The same binding pattern is
            // repeated in every method below.
            var client = new ProjectPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var projs = client.ReadProjects(request);

            client.Close();

            // For example, Id "EC100" with Name "Plant" gives the display name "EC100:Plant".
            return projs.Select(p => new PrimaveraProject() { Id = p.ObjectId, Name = p.Id + ":" + p.Name }).ToList();
        }

        /// <summary>
        /// Rebuilds both lookup dictionaries for projId and returns a one-element list whose only
        /// entry is the project's root WBS node, with the whole tree hanging beneath it.
        /// </summary>
        protected override List<TaskDetailsEx> LoadSch(int projId)
        {
            _taskIdToTaskDict = new Dictionary<int, TaskDetailsEx>();
            _wbsIdToWbsDict = new Dictionary<int, TaskDetailsEx>();

            var ret = new List<TaskDetailsEx>();
            // The WBS tree must exist before LoadTasks runs, because each activity is attached to
            // a node looked up by its WBSObjectId.
            var wpsTask = LoadWPS(projId);

            LoadTasks(projId);

            ret.Add(wpsTask);

            return ret;
        }

        /// <summary>
        /// Returns two selectable entries for each activity code type that belongs to this project
        /// or is not project-scoped, keyed by a prefixed ObjectId.
        /// </summary>
        internal override Dictionary<string, ScheduleActivityCodeType> GetScheduleActivityCodeTypeIdToInstDict(int projId)
        {
            var request = new ReadActivityCodeTypes()
            {
                Field = new ActivityCodeTypeFieldType[] { ActivityCodeTypeFieldType.ObjectId, ActivityCodeTypeFieldType.Name, ActivityCodeTypeFieldType.Scope },
                Filter = $"{ActivityCodeTypeFieldType.ProjectObjectId} = {projId} or {ActivityCodeTypeFieldType.Scope} != 'Project'"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityCodeTypeService");
            var client = new ActivityCodeTypePortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var codeTypes = client.ReadActivityCodeTypes(request);

            client.Close();

            var ret = new Dictionary<string, ScheduleActivityCodeType>();
            foreach (var t in codeTypes)
            {
                // Each type yields two keys; for example, ObjectId 12 gives "F:12" labelled
                // "First:<name> (<scope>)" and "N:12" labelled "Next:<name> (<scope>)". An
                // assignment to an existing key overwrites that entry, so a repeated ObjectId does
                // not throw.
                ret["F:" + t.ObjectId.ToString()] = new ScheduleActivityCodeType("F:" + t.ObjectId.ToString(), $"First:{t.Name}" + " (" + t.Scope + ")");
                ret["N:" + t.ObjectId.ToString()] = new ScheduleActivityCodeType("N:" + t.ObjectId.ToString(), $"Next:{t.Name}" + " (" + t.Scope + ")");
            }

            return ret;


        }

        /// <summary>
        /// Builds the WBS tree for projId: the project's own WBSObjectId becomes the root node, and
        /// each WBS row becomes a child of its parent node.
        /// </summary>
        private TaskDetailsEx LoadWPS(int projId)
        {
            ReadProjects request = new ReadProjects()
            {
                Field = new ProjectFieldType[] { ProjectFieldType.WBSObjectId, ProjectFieldType.Name },
                Filter = $"{ProjectFieldType.ObjectId} = {projId}"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/V1/ProjectService");
            var client = new ProjectPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var projs = client.ReadProjects(request);

            client.Close();

            TaskDetailsEx ret = new TaskDetailsEx();
            // Assumes the filter matched a project; an empty result throws on the [0] index, and a
            // null WBSObjectId throws on .Value.
            ret.TaskId = projs[0].WBSObjectId.Value;
            ret.TaskName = projs[0].Name;

            var wbsRequest = new ReadWBS()
            {
                Filter = $"{WBSFieldType.ProjectObjectId} = {projId}",
                Field = new WBSFieldType[] { WBSFieldType.ObjectId, WBSFieldType.Name, WBSFieldType.ParentObjectId, WBSFieldType.AnticipatedStartDate, WBSFieldType.AnticipatedFinishDate },
                OrderBy = "ParentObjectId,SequenceNumber",
            };

            endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/WBSService");
            var wbsClient = new WBSPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            wbsClient.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            wbsClient.Open();

            var results = wbsClient.ReadWBS(wbsRequest);

            wbsClient.Close();

            // Holds each node together with its parent ID until every node has been registered, so
            // parents can be resolved in a second pass.
            var taskTups = new List<Tuple<int, TaskDetailsEx>>();

            foreach (var res in results)
            {
                var task = new TaskDetailsEx()
                {
                    TaskId = res.ObjectId,
                    TaskName = res.Name.Trim(),
                    AnticipatedStartDate = res.AnticipatedStartDate,
                    AnticipatedFinishDate = res.AnticipatedFinishDate
                };
                int parId = res.ParentObjectId.Value;
                taskTups.Add(new Tuple<int, TaskDetailsEx>(parId, task));
            }

            // Replaces the dictionary that LoadSch created, so only the nodes from this call are
            // present.
            _wbsIdToWbsDict = new Dictionary<int, TaskDetailsEx>();
            foreach (var (_, task) in taskTups)
            {
                _wbsIdToWbsDict.Add(task.TaskId, task);
            }
            // The root is registered so that top-level WBS rows, whose parent is the project's
            // WBS, find a node to attach to. A WBS row with the same ObjectId makes Add throw.
            _wbsIdToWbsDict.Add(ret.TaskId, ret);

            // Attaching only after all nodes exist lets a child appear in the results before its
            // parent. A parent ID that is not in the dictionary throws KeyNotFoundException.
            foreach (var (parTaskId, task) in taskTups)
            {
                _wbsIdToWbsDict[parTaskId].Child.Add(task);
            }

            return ret;
        }

        /// <summary>
        /// Reads every activity of the project, converts it into a task node, and inserts it under
        /// its WBS node; each node is also indexed by ObjectId for relationship loading.
        /// </summary>
        private void LoadTasks(int projId)
        {
            // Loaded first because each activity's float and duration values are divided by its
            // calendar's per-day count.
            var calendarIdToCalendarInfoDict = LoadCalendars(projId);

            var request = new ReadActivities()
            {
                Field = new ActivityFieldType[] { ActivityFieldType.ObjectId
                                                 ,ActivityFieldType.WBSObjectId
                                                 ,ActivityFieldType.Id
                                                 ,ActivityFieldType.Name
                                                 ,ActivityFieldType.PercentComplete
                                                 ,ActivityFieldType.PlannedStartDate
                                                 ,ActivityFieldType.PlannedFinishDate
                                                 ,ActivityFieldType.StartDate
                                                 ,ActivityFieldType.FinishDate
                                                 ,ActivityFieldType.IsCritical
                                                 ,ActivityFieldType.TotalFloat
                                                 ,ActivityFieldType.FreeFloat
                                                 ,ActivityFieldType.ActualStartDate
                                                 ,ActivityFieldType.ActualFinishDate
                                                 ,ActivityFieldType.CalendarObjectId
                                                 ,ActivityFieldType.ActualDuration
                                                 ,ActivityFieldType.PlannedDuration
                                                 ,ActivityFieldType.RemainingDuration
                                                 ,ActivityFieldType.Status                                       
                },
                Filter = $"{ActivityFieldType.ProjectObjectId} = {projId}",
                OrderBy = ActivityFieldType.PlannedStartDate + " desc"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityService");
            var client = new ActivityPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var results = client.ReadActivities(request);

            client.Close();

            foreach (var res in results)
            {
                var task = new TaskDetailsEx()
                {
                    TaskId = res.ObjectId,
                    TaskCode = res.Id.Trim(),
                    TaskName = res.Id.Trim() + " - " + res.Name.Trim(),
                };

                var st = res.StartDate;

                task.StartDate = res.StartDate;
                task.FinishDate = res.FinishDate;
                task.BaselineStart = res.PlannedStartDate;
                task.BaselineFinish = res.PlannedFinishDate;
                task.ActualStartDate = res.ActualStartDate;
                task.ActualFinishDate = res.ActualFinishDate;
                // A null IsCritical counts as not critical.
                task.IsCriticalPath = res.IsCritical.GetValueOrDefault() == true;

                // The service's fraction is scaled to a percentage, for example 0.45 becomes 45;
                // GetUpdateActivities divides by 100 again when writing back.
                task.Progress = res.PercentComplete.GetValueOrDefault() * 100;

                // The activity's calendar must be among the loaded calendars, otherwise the
                // indexer throws KeyNotFoundException.
                var calInfo = calendarIdToCalendarInfoDict[res.CalendarObjectId];
                // Float values are divided by the calendar's per-day count; for example, a free
                // float of 16 on a calendar whose count was built from 8 hours per day gives 2. A
                // null float becomes 0.
                task.FreeFloat = res.FreeFloat.GetValueOrDefault() / calInfo.DayHrCnt;
                _logger.Trace($"Activity free float value:{res.FreeFloat} converted to task value:{task.FreeFloat}.");
                task.TotalFloat = res.TotalFloat.GetValueOrDefault() / calInfo.DayHrCnt;
                _logger.Trace($"Activity total float value:{res.TotalFloat} converted to task value:{task.TotalFloat}.");
                task.OrigionalDuration = res.PlannedDuration / calInfo.DayHrCnt;
                task.ActualDuration = res.ActualDuration.GetValueOrDefault() / calInfo.DayHrCnt;
                task.RemainingDuration = res.RemainingDuration.GetValueOrDefault() / calInfo.DayHrCnt;
                // Maps the service's status to the task's status value; a status missing from the
                // map throws KeyNotFoundException.
                task.StatusCode = StatusCodes.ActivityStatusToValueDict[res.Status];

                int parId = res.WBSObjectId.Value;
                // Inserting at index 0 places activities ahead of the WBS children that LoadWPS
                // appended; the activity's WBS must already be in the dictionary.
                _wbsIdToWbsDict[parId].Child.Insert(0, task);
                // A duplicate activity ObjectId makes Add throw.
                _taskIdToTaskDict.Add(task.TaskId, task);
            }
        }

        /// <summary>
        /// Returns hours-per-day information for only the calendars that the project's activities
        /// use, keyed by calendar ObjectId.
        /// </summary>
        private Dictionary<int, CalendarInfo> LoadCalendars(int projId)
        {
            var ret = new Dictionary<int, CalendarInfo>();
            var request = new ReadCalendars()
            {
                Field = new CalendarFieldType[] { CalendarFieldType.ObjectId, CalendarFieldType.HoursPerDay },
                Filter = "ObjectId in " + GetInFilter(GetCalendarIdsForProject(projId))
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);
            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/CalendarService");
            var client = new CalendarPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, ReceiveTimeout = _defaultTimeout, SendTimeout = _defaultTimeout, OpenTimeout = _defaultTimeout, CloseTimeout = _defaultTimeout }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var results = client.ReadCalendars(request);

            client.Close();

            foreach (var res in results)
            {
                // Add throws if the service returns the same calendar ObjectId twice.
                ret.Add(res.ObjectId, new CalendarInfo(res.HoursPerDay));
            }
            return ret;
        }

        /// <summary>
        /// Collects the distinct calendar ObjectIds referenced by the project's activities,
        /// requesting only that one field.
        /// </summary>
        private HashSet<int> GetCalendarIdsForProject(int projId)
        {
            var request = new ReadActivities()
            {
                Field = new ActivityFieldType[] { ActivityFieldType.CalendarObjectId                                               
                },
                Filter = $"{ActivityFieldType.ProjectObjectId} = {projId}",
                OrderBy = ActivityFieldType.PlannedStartDate + " desc"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityService");
            var client = new ActivityPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var results = client.ReadActivities(request);

            client.Close();

            // A HashSet makes each calendar appear once, however many activities share it.
            var ret = new HashSet<int>();

            foreach (var res in results)
            {
                ret.Add(res.CalendarObjectId);
            }

            return ret;
        }

        /// <summary>
        /// Adds a predecessor link to each successor task for every relationship whose predecessor
        /// activity is in projId. It relies on _taskIdToTaskDict from a preceding LoadSch call.
        /// </summary>
        internal override void LoadTaskRelationships(int projId)
        {
            var request = new ReadRelationships()
            {
                Field = new RelationshipFieldType[] { RelationshipFieldType.ObjectId
                    , RelationshipFieldType.PredecessorActivityObjectId
                    , RelationshipFieldType.Type
                    , RelationshipFieldType.SuccessorActivityObjectId
                },
                Filter = $"{RelationshipFieldType.PredecessorProjectObjectId} = {projId}"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/RelationshipService");
            var client = new RelationshipPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var relationships = client.ReadRelationships(request);

            client.Close();

            foreach (var rel in relationships)
            {
                int predTaskId = rel.PredecessorActivityObjectId;
                int succTaskId = rel.SuccessorActivityObjectId;
                var relType = rel.Type;
                // The predecessor's activity ObjectId is stored as GanttTaskIndex, so it refers to
                // the same IDs used as TaskId.
                Predecessor pred = new Predecessor() { GanttTaskIndex = predTaskId };
                switch (relType)
                {
                    case RelationshipType.FinishtoStart:
                        pred.GanttTaskRelationship = GanttTaskRelationship.FinishToStart;
                        break;
                    case RelationshipType.FinishtoFinish:
                        pred.GanttTaskRelationship = GanttTaskRelationship.FinishToFinish;
                        break;
                    case RelationshipType.StarttoFinish:
                        pred.GanttTaskRelationship = GanttTaskRelationship.StartToFinish;
                        break;
                    case RelationshipType.StarttoStart:
                        pred.GanttTaskRelationship = GanttTaskRelationship.StartToStart;
                        break;
                    default:
                        // Any relationship type other than the four mapped ones stops the load
                        // with an exception.
                        throw new ScheduleIntegratorException($"Unexpected predessosor type:{relType}");
                }
                // Dispatcher.Invoke runs the add synchronously on the UI thread at Background
                // priority, so this loop waits for each add to finish before it continues.
                Application.Current.Dispatcher.Invoke(() => _taskIdToTaskDict[succTaskId].Predecessor.Add(pred)
                                , DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Sends one batched update of progress and date fields for the given tasks to the activity
        /// service, awaiting the asynchronous call before closing the client.
        /// </summary>
        internal async System.Threading.Tasks.Task Commit(List<TaskDetailsEx> updateTasks)
        {
            var updateActivities = GetUpdateActivities(updateTasks);

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityService");
            var binding = new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
            var client = new ActivityPortTypeClient(binding, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            // The response is discarded; only completion or an exception matters here.
            _ = await client.UpdateActivitiesAsync(updateActivities.ToArray());

            client.Close();
        }

        /// <summary>
        /// Converts each task into an update record keyed by its TaskId, which holds the activity
        /// ObjectId, carrying progress, start, finish and actual dates.
        /// </summary>
        private List<Activity> GetUpdateActivities(List<TaskDetailsEx> updateTasks)
        {
            var updateActivies = new List<Activity>();

            foreach (var task in updateTasks)
            {
                var act = new Activity()
                {
                    ObjectId = task.TaskId,
                    ObjectIdSpecified = true,
                    PercentComplete = task.Progress / 100,
                    PercentCompleteSpecified = true,
                    StartDate = task.StartDate,
                    StartDateSpecified = true,
                    FinishDate = task.FinishDate,
                    FinishDateSpecified = true,
                    ActualStartDate = task.ActualStartDate,
                    ActualStartDateSpecified = true,
                    ActualFinishDate = task.ActualFinishDate,
                    ActualFinishDateSpecified = true

                };
                updateActivies.Add(act);
            }

            return updateActivies;
        }

        /// <summary>
        /// Returns, for each activity in projId, a map from activity code type ObjectId to the
        /// assigned activity code ObjectId, limited to the mapped code types.
        /// </summary>
        protected override Dictionary<int, Dictionary<int, int>> GetScheduleActivityCodeIds(int projId, HashSet<int> mappedCodeTypeIds)
        {
            _logger.Trace("Starting GetScheduleActivityCodeIds");

            var request = new ReadActivityCodeAssignments()
            {
                Field = new ActivityCodeAssignmentFieldType[] { ActivityCodeAssignmentFieldType.ActivityObjectId
                , ActivityCodeAssignmentFieldType.ActivityCodeTypeObjectId
                , ActivityCodeAssignmentFieldType.ActivityCodeObjectId
                },
                Filter = $"{ActivityCodeAssignmentFieldType.ProjectObjectId} = {projId} and {ActivityCodeAssignmentFieldType.ActivityCodeTypeObjectId} in {GetInFilter(mappedCodeTypeIds)}",
                OrderBy = "ActivityObjectId"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityCodeAssignmentService");
            var client = new ActivityCodeAssignmentPortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var assignments = client.ReadActivityCodeAssignments(request);

            client.Close();

            var ret = new Dictionary<int, Dictionary<int, int>>();

            foreach (var assignment in assignments)
            {
                _logger.Trace($"ActivityObjectId:{assignment.ActivityObjectId} ActivityCodeTypeObjectId:{assignment.ActivityCodeTypeObjectId} ActivityCodeObjectId:{assignment.ActivityCodeObjectId}");

                // A missing activity gets a new inner map; if an activity has two assignments for
                // the same type, the later one overwrites the earlier.
                if (!ret.TryGetValue(assignment.ActivityObjectId, out Dictionary<int, int> d))
                {
                    d = new Dictionary<int, int>();
                }

                d[assignment.ActivityCodeTypeObjectId] = assignment.ActivityCodeObjectId;

                ret[assignment.ActivityObjectId] = d;
            }

            _logger.Trace("Ending GetScheduleActivityCodeIds");

            return ret;
        }

        /// <summary>
        /// Maps every activity code ObjectId belonging to the mapped code types to a display
        /// string.
        /// </summary>
        protected override Dictionary<int, string> GetActvityCodeIdToValues(HashSet<int> mappedCodeTypeIds)
        {
            var request = new ReadActivityCodes()
            {
                Field = new ActivityCodeFieldType[] { ActivityCodeFieldType.ObjectId
                    , ActivityCodeFieldType.CodeValue
                    , ActivityCodeFieldType.Description
                },
                Filter = $"{ActivityCodeFieldType.CodeTypeObjectId} in {GetInFilter(mappedCodeTypeIds)}"
            };

            var addSoapHeaderBehavior = new AddSOAPHeaderBehavior(_dbLoginParams);

            var endPoint = new EndpointAddress(_dbLoginParams.Instance + "/services/ActivityCodeService");
            var client = new ActivityCodePortTypeClient(new BasicHttpBinding(endPoint.Uri.Scheme == "https" ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }, endPoint);
            client.Endpoint.EndpointBehaviors.Add(addSoapHeaderBehavior);
            client.Open();

            var actCodes = client.ReadActivityCodes(request);

            client.Close();

            var ret = new Dictionary<int, string>();

            foreach (var actCode in actCodes)
            {
                // For example, CodeValue "C1" with Description "Civil" gives "C1:Civil"; a
                // repeated ObjectId makes Add throw.
                ret.Add(actCode.ObjectId, actCode.CodeValue + ":" + actCode.Description);
            }


            return ret;
        }


    }
}
