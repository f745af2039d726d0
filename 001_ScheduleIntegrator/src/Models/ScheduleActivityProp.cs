using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Syncfusion.Windows.Controls.Gantt;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Available to use as a datasource property for ScheduleIntegration.
    /// Property is looked up by its ID.
    /// </summary>
    public class ScheduleActivityProp : ScheduleProp
    {
        /// <summary>
        /// Maps a property id to the name of the matching TaskDetailsEx property. Only these five
        /// "next" getters have an entry, so a lookup with any other id throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, string> _schedulePropToTaskDetailsExMap =
            new Dictionary<string, string>
            {
                {"GetRennotorNextProgress", "Progress"},
                {"GetRennotorNextStartDate", "StartDate"},
                {"GetRennotorNextFinishDate", "FinishDate"},
                {"GetRennotorNextActualStartDate", "ActualStartDate"},
                {"GetRennotorNextActualFinishDate", "ActualFinishDate"}
            };
        /// <summary>
        /// Caches the reflected getter so that GetMethod runs once per instance rather than on
        /// every evaluation.
        /// </summary>
        private MethodInfo _assembleMethodInfo;

        /// <summary>
        /// Gets the first activity 1st level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel1Name(SchedulePropParams spp)
        {
            // CronTdes is taken to be in chronological order, so First() is the earliest activity.
            // A null list gives null, but an empty list makes First() throw
            // InvalidOperationException instead of returning null. This holds for every First()
            // and Last() call in this class.
            return GetSchWBSLevelName(spp.CronTdes?.First(), 0);
        }

        /// <summary>
        /// Gets the first activity 2nd level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel2Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 1);
        }

        /// <summary>
        /// Gets the first activity 3rd level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel3Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 2);
        }

        /// <summary>
        /// Gets the first activity 4th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel4Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 3);
        }

        /// <summary>
        /// Gets the first activity 5th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel5Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 4);
        }

        /// <summary>
        /// Gets the first activity 6th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel6Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 5);
        }

        /// <summary>
        /// Gets the first activity 7th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel7Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 6);
        }

        /// <summary>
        /// Gets the first activity 8th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetFirstSchWBSLevel8Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.CronTdes?.First(), 7);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        public ScheduleActivityProp(string id, string name)
            : base(id, name)
        {
        }

        /// <summary>
        /// Gets the last finishing date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorLastFinishDate(SchedulePropParams spp)
        {
            // "Last" is the last element in list order, not the latest finish date. An empty list
            // throws rather than returning null.
            return spp.CronTdes?.Last()
                .FinishDate;
        }

        /// <summary>
        /// Gets the last incomplete activity's finishing date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorLastIncompleteFinishDate(SchedulePropParams spp)
        {
            // Only activities below 100 percent progress count. LastOrDefault with ?. gives null
            // when every activity is complete or the list is empty.
            return spp.CronTdes?.Where(td => td.Progress < 100.0)
                .LastOrDefault()
                ?.FinishDate;
        }

        /// <summary>
        /// Translates a getter id, such as "GetRennotorNextStartDate", into the TaskDetailsEx
        /// property name, here "StartDate". Ids that are not in the map throw.
        /// </summary>
        internal static string GetTaskDetailsExPropertyId(string schedulePropertyId)
        {
            return _schedulePropToTaskDetailsExMap[schedulePropertyId];
        }

        /// <summary>
        /// True for a getter id that has a TaskDetailsEx property.
        /// </summary>
        internal static bool HasTaskDetailsExProperty(string schedulePropertyId)
        {
            return _schedulePropToTaskDetailsExMap.ContainsKey(schedulePropertyId);
        }

        /// <summary>
        /// Gets the last activity's baseline finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorLastBaselineFinishDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.Last()
                .BaselineFinish;
        }

        /// <summary>
        /// Gets the last incomplete activity's baseline finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorLastIncompleteBaselineFinishDate(SchedulePropParams spp)
        {
            // Same filter as the incomplete finish date, so a fully complete schedule gives null
            // instead of throwing.
            return spp.CronTdes?.Where(td => td.Progress < 100.0)
                .LastOrDefault()
                ?.BaselineFinish;
        }

        /// <summary>
        /// Gets the first task name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetRennotorFirstTaskName(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .TaskName;
        }

        /// <summary>
        /// Gets the first activity's starting date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstStartDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .StartDate;
        }

        /// <summary>
        /// Gets the first activity's baseline start date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstBaselineStart(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .BaselineStart;
        }

        /// <summary>
        /// Gets the first activity's actual starting date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstActualStartDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .ActualStartDate;
        }

        /// <summary>
        /// Gets the next activity 1st level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel1Name(SchedulePropParams spp)
        {
            // "Next" values come from spp.NextTask. A null NextTask gives null from every next
            // getter instead of throwing.
            return GetSchWBSLevelName(spp.NextTask, 0);
        }

        /// <summary>
        /// Returns the name of the WBS node at levelIndex. Index 0 is the top of the hierarchy, so
        /// for the chain Project &gt; Area &gt; Floor &gt; task, index 1 gives "Area". The task
        /// itself is never returned.
        /// </summary>
        private string GetSchWBSLevelName(TaskDetailsEx taskDetailsEx,
                                          int levelIndex)
        {
            // A null task, for example a null CronTdes or NextTask, yields null instead of a
            // NullReferenceException.
            if (taskDetailsEx == null)
            {
                return null;
            }
            var wbsKeys = new List<IGanttTask>();
            IGanttTask ganttTask = taskDetailsEx;
            // Walks up through ParentNode and collects the ancestors from the nearest one to the
            // root. The task itself is not added.
            while ((ganttTask = ganttTask.ParentNode) != null)
            {
                wbsKeys.Add(ganttTask);
            }
            // Reverses the list into root-first order, so the level number counts from the top of
            // the WBS rather than from the task.
            wbsKeys.Reverse();
            // A hierarchy shallower than the requested level gives null, so an activity that sits
            // only two levels deep has no level 3 to 8 names.
            if (levelIndex + 1 > wbsKeys.Count)
            {
                return null;
            }
            return wbsKeys[levelIndex]
                .TaskName;
        }

        /// <summary>
        /// Gets the next activity 2nd level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel2Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 1);
        }

        /// <summary>
        /// Gets the next activity 3rd level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel3Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 2);
        }

        /// <summary>
        /// Gets the next activity 4th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel4Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 3);
        }

        /// <summary>
        /// Gets the next activity 5th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel5Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 4);
        }

        /// <summary>
        /// Gets the next activity 6th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel6Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 5);
        }

        /// <summary>
        /// Gets the next activity 7th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel7Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 6);
        }

        /// <summary>
        /// Gets the next activity 8th level WBS name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextSchWBSLevel8Name(SchedulePropParams spp)
        {
            return GetSchWBSLevelName(spp.NextTask, 7);
        }

        /// <summary>
        /// Gets the first activity's actual finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstActualFinishDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .ActualFinishDate;
        }

        /// <summary>
        /// Gets the first activity's baseline finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstBaselineFinish(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .BaselineFinish;
        }

        /// <summary>
        /// Gets the variance of the first activity's start date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public TimeSpan? GetRennotorFirstVarianceStartDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .StartVariance;
        }

        /// <summary>
        /// Gets the variance of the first activity's finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public TimeSpan? GetRennotorFirstVarianceFinishDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .FinishVariance;
        }

        /// <summary>
        /// Gets the first activity's anticipated start date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public static DateTime? GetRennotorFirstAnticipatedStartDate(SchedulePropParams spp)
        {
            // Anticipated dates are read from the parent WBS node, not from the activity. The
            // result is null when the parent is missing or is not a TaskDetailsEx.
            return (spp.CronTdes?.First()
                        .ParentNode as TaskDetailsEx)
                ?.AnticipatedStartDate;
        }

        /// <summary>
        /// Gets the first activity's anticipated finish date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public static DateTime? GetRennotorFirstAnticipatedFinishDate(SchedulePropParams spp)
        {
            return (spp.CronTdes?.First()
                        .ParentNode as TaskDetailsEx)
                ?.AnticipatedFinishDate;
        }

        /// <summary>
        /// Gets the first activity's is critical path boolean.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public bool? GetRennotorFirstIsCriticalPath(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .IsCriticalPath;
        }

        /// <summary>
        /// Gets whether any incomplete activity is on the critical path.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public bool? GetAreAnyIncompleteCriticalPath(SchedulePropParams spp)
        {
            // The result is true only if some activity under 100 percent progress is on the
            // critical path. An empty list, or one where every activity is complete, gives false,
            // not null.
            return spp.CronTdes?.Where(td => td.Progress < 100.0)
                .Any(td => td.IsCriticalPath);
        }

        /// <summary>
        /// Gets the Next Task Name.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetRennotorNextTaskName(SchedulePropParams spp)
        {
            return spp.NextTask?.TaskName;
        }

        /// <summary>
        /// Gets the Next Start Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextStartDate(SchedulePropParams spp)
        {
            return spp.NextTask?.StartDate;
        }

        /// <summary>
        /// Gets the Next Finish Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextFinishDate(SchedulePropParams spp)
        {
            return spp.NextTask?.FinishDate;
        }

        /// <summary>
        /// Gets the Next Actual Start Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextActualStartDate(SchedulePropParams spp)
        {
            return spp.NextTask?.ActualStartDate;
        }

        /// <summary>
        /// Gets the Next Actual Finish Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextActualFinishDate(SchedulePropParams spp)
        {
            return spp.NextTask?.ActualFinishDate;
        }

        /// <summary>
        /// Gets the Next Anticipated Start Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextAnticipatedStartDate(SchedulePropParams spp)
        {
            // As with the first activity, the anticipated date comes from NextTask's parent node
            // and is null when there is no TaskDetailsEx parent.
            return (spp.NextTask?.ParentNode as TaskDetailsEx)?.AnticipatedStartDate;
        }

        /// <summary>
        /// Gets the Next Anticipated Finish Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextAnticipatedFinishDate(SchedulePropParams spp)
        {
            return (spp.NextTask?.ParentNode as TaskDetailsEx)?.AnticipatedFinishDate;
        }

        /// <summary>
        /// Gets the Next Baseline Start Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextBaselineStart(SchedulePropParams spp)
        {
            return spp.NextTask?.BaselineStart;
        }

        /// <summary>
        /// Gets the Next Baseline Finish Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorNextBaselineFinish(SchedulePropParams spp)
        {
            return spp.NextTask?.BaselineFinish;
        }

        /// <summary>
        /// Gets the Next Variance Start Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public TimeSpan? GetRennotorNextVarianceStartDate(SchedulePropParams spp)
        {
            return spp.NextTask?.StartVariance;
        }

        /// <summary>
        /// Gets the Next Variance Finish Date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public TimeSpan? GetRennotorNextVarianceFinishDate(SchedulePropParams spp)
        {
            return spp.NextTask?.FinishVariance;
        }

        /// <summary>
        /// Gets the Next Critical Path Is Critical.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public bool? GetRennotorNextIsCriticalPath(SchedulePropParams spp)
        {
            return spp.NextTask?.IsCriticalPath;
        }

        /// <summary>
        /// Gets the Next Progress.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorNextProgress(SchedulePropParams spp)
        {
            return spp.NextTask?.Progress;
        }

        /// <summary>
        /// Gets the Next Total Float.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorNextTotalFloat(SchedulePropParams spp)
        {
            return spp.NextTask?.TotalFloat;
        }

        /// <summary>
        /// Gets the Next Free Float.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorNextFreeFloat(SchedulePropParams spp)
        {
            return spp.NextTask?.FreeFloat;
        }

        /// <summary>
        /// Gets the Next Actual Duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetNextActualDuration(SchedulePropParams spp)
        {
            return spp.NextTask?.ActualDuration;
        }

        /// <summary>
        /// Gets the Next Original Duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetNextOriginalDuration(SchedulePropParams spp)
        {
            return spp.NextTask?.OrigionalDuration;
        }

        /// <summary>
        /// Gets the Next Remaining Duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetNextRemainingDuration(SchedulePropParams spp)
        {
            return spp.NextTask?.RemainingDuration;
        }

        /// <summary>
        /// Gets the Next Status Code.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetNextStatusCode(SchedulePropParams spp)
        {
            return spp.NextTask?.StatusCode;
        }

        /// <summary>
        /// Gets the Next Task Code.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public string GetRennotorNextTaskCode(SchedulePropParams spp)
        {
            return spp.NextTask?.TaskCode;
        }

        /// <summary>
        /// Gets whether any activity is on the critical path.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public bool? GetRennotorAreAnyCriticalPath(SchedulePropParams spp)
        {
            // An empty list gives false. Only a null CronTdes gives null.
            return spp.CronTdes?.Any(td => td.IsCriticalPath);
        }

        /// <summary>
        /// Gets the first activity's progress.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorFirstProgress(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .Progress;
        }

        /// <summary>
        /// Gets the first activity's total float.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorFirstTotalFloat(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .TotalFloat;
        }

        /// <summary>
        /// Gets the first activity's actual free float.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetRennotorFirstFreeFloat(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .FreeFloat;
        }

        /// <summary>
        /// Gets the first activity's actual duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetFirstActualDuration(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .ActualDuration;
        }

        /// <summary>
        /// Gets the first activity's original duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetFirstOriginalDuration(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .OrigionalDuration;
        }

        /// <summary>
        /// Gets the first activity's remaining duration.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public double? GetFirstRemainingDuration(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .RemainingDuration;
        }

        /// <summary>
        /// Gets the first activity's status code.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public static object GetFirstStatusCode(SchedulePropParams spp)
        {
            // Returns object rather than string, which is unlike the next-task counterpart. The
            // value is still the task's StatusCode string.
            return spp.CronTdes?.First()
                .StatusCode;
        }

        /// <summary>
        /// Gets the first activity's finishing date.
        /// </summary>
        /// <param name="spp"></param>
        /// <returns></returns>
        public DateTime? GetRennotorFirstFinishDate(SchedulePropParams spp)
        {
            return spp.CronTdes?.First()
                .FinishDate;
        }

        /// <summary>
        /// Resolves the public getter whose name equals this property's Id. The result is null when
        /// no method has that name, and because of the null check a null result is looked up again
        /// on each call. GetMethod(string) throws AmbiguousMatchException if the name is
        /// overloaded.
        /// </summary>
        internal MethodInfo GetAssembleMethodInfo()
        {
            if (_assembleMethodInfo != null)
            {
                return _assembleMethodInfo;
            }
            // Id must exactly match a public method name in this class, for example
            // "GetRennotorFirstStartDate". Renaming a getter breaks any stored Id that refers to
            // it.
            return _assembleMethodInfo = typeof(ScheduleActivityProp).GetMethod(Id);
        }
    }
}
