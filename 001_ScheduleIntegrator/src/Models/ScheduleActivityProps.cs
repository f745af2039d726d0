/*
 * Supplies the fixed list of schedule activity properties a mapping can choose from, each a
 * ScheduleActivityProp built from an id string and a label. The list is created on the first read
 * of ScheduleProperties, and the same instance is returned after that. Any caller that adds or
 * removes entries therefore changes the list for every later reader. The labels are grouped by
 * prefix: two unprefixed critical-path flags come first, followed by First:, Last: and Next:
 * entries in list order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ScheduleIntegrator.Models
{
  class ScheduleActivityProps
  {
    /// <summary>
    /// Null until the first read and never reset after that.
    /// </summary>
    private static List<ScheduleActivityProp> _scheduleProps;
    /// <summary>
    /// The entries are ScheduleActivityProp instances, which SchToRennotorMapping stores as a
    /// ScheduleProp.
    /// </summary>
    public static List<ScheduleActivityProp> ScheduleProperties
    {
      get
      {
        if (_scheduleProps != null)
          return _scheduleProps;

        // Mappings refer to an entry only by its id string
        // (SchToRennotorMapping.SchedulePropertyId), so renaming an id leaves those mappings without
        // a match; the ids are kept exactly as written, with or without "Rennotor". The groups do
        // not hold the same fields. Only Next has Task Code, and Last holds finish dates only. WBS
        // level names run from 1 to 8 in both the First and Next groups, so a new level needs an
        // entry in each group.
        _scheduleProps = new List<ScheduleActivityProp>()
        {
          new ScheduleActivityProp("GetRennotorAreAnyCriticalPath","Are Any Critical Path"),
          new ScheduleActivityProp("GetAreAnyIncompleteCriticalPath","Are Incomplete Critical Path"),
          new ScheduleActivityProp("GetRennotorFirstTaskName","First:Task Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel1Name","First:Sch WBS Level 1 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel2Name","First:Sch WBS Level 2 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel3Name","First:Sch WBS Level 3 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel4Name","First:Sch WBS Level 4 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel5Name","First:Sch WBS Level 5 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel6Name","First:Sch WBS Level 6 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel7Name","First:Sch WBS Level 7 Name"),
          new ScheduleActivityProp("GetFirstSchWBSLevel8Name","First:Sch WBS Level 8 Name"),
          new ScheduleActivityProp("GetRennotorFirstStartDate","First:Start Date"),
          new ScheduleActivityProp("GetRennotorFirstFinishDate","First:Finish Date"),
          new ScheduleActivityProp("GetRennotorFirstActualStartDate","First:Actual Start Date"),
          new ScheduleActivityProp("GetRennotorFirstActualFinishDate","First:Actual Finish Date"),
          new ScheduleActivityProp("GetRennotorFirstAnticipatedStartDate","First:Anticipated Start Date"),
          new ScheduleActivityProp("GetRennotorFirstAnticipatedFinishDate","First:Anticipated Finish Date"),
          new ScheduleActivityProp("GetRennotorFirstBaselineStart","First:Baseline Start Date"),
          new ScheduleActivityProp("GetRennotorFirstBaselineFinish","First:Baseline Finish Date"),
          new ScheduleActivityProp("GetRennotorFirstVarianceStartDate","First:Variance Start Date"),
          new ScheduleActivityProp("GetRennotorFirstVarianceFinishDate","First:Variance Finish Date"),
          new ScheduleActivityProp("GetRennotorFirstIsCriticalPath","First:Is Critical Path"),
          new ScheduleActivityProp("GetRennotorFirstProgress","First:Progress"),
          new ScheduleActivityProp("GetRennotorFirstTotalFloat","First:Total Float"),
          new ScheduleActivityProp("GetRennotorFirstFreeFloat","First:Free Float"),
          new ScheduleActivityProp("GetRennotorLastFinishDate","Last:Finish Date"),
          new ScheduleActivityProp("GetFirstActualDuration","First:Actual Duration"),
          new ScheduleActivityProp("GetFirstOriginalDuration","First:Original Duration"),
          new ScheduleActivityProp("GetFirstRemainingDuration","First:Remaining Duration"),
          new ScheduleActivityProp("GetFirstStatusCode","First:Status Code"),
          new ScheduleActivityProp("GetRennotorLastIncompleteFinishDate","Last:Incomplete Finish Date"),
          new ScheduleActivityProp("GetRennotorLastBaselineFinishDate","Last:Baseline Finish Date"),
          new ScheduleActivityProp("GetRennotorLastIncompleteBaselineFinishDate","Last:Incomplete Baseline Finish Date"),
          new ScheduleActivityProp("GetRennotorNextTaskCode","Next:Task Code"),
          new ScheduleActivityProp("GetRennotorNextTaskName","Next:Task Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel1Name","Next:Sch WBS Level 1 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel2Name","Next:Sch WBS Level 2 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel3Name","Next:Sch WBS Level 3 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel4Name","Next:Sch WBS Level 4 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel5Name","Next:Sch WBS Level 5 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel6Name","Next:Sch WBS Level 6 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel7Name","Next:Sch WBS Level 7 Name"),
          new ScheduleActivityProp("GetNextSchWBSLevel8Name","Next:Sch WBS Level 8 Name"),
          new ScheduleActivityProp("GetRennotorNextStartDate","Next:Start Date"),
          new ScheduleActivityProp("GetRennotorNextFinishDate","Next:Finish Date"),
          new ScheduleActivityProp("GetRennotorNextActualStartDate","Next:Actual Start Date"),
          new ScheduleActivityProp("GetRennotorNextActualFinishDate","Next:Actual Finish Date"),
          new ScheduleActivityProp("GetRennotorNextAnticipatedStartDate","Next:Anticipated Start Date"),
          new ScheduleActivityProp("GetRennotorNextAnticipatedFinishDate","Next:Anticipated Finish Date"),
          new ScheduleActivityProp("GetRennotorNextBaselineStart","Next:Baseline Start Date"),
          new ScheduleActivityProp("GetRennotorNextBaselineFinish","Next:Baseline Finish Date"),
          new ScheduleActivityProp("GetRennotorNextVarianceStartDate","Next:Variance Start Date"),
          new ScheduleActivityProp("GetRennotorNextVarianceFinishDate","Next:Variance Finish Date"),
          new ScheduleActivityProp("GetRennotorNextIsCriticalPath","Next:Is Critical Path"),
          new ScheduleActivityProp("GetRennotorNextProgress","Next:Progress"),
          new ScheduleActivityProp("GetRennotorNextTotalFloat","Next:Total Float"),
          new ScheduleActivityProp("GetRennotorNextFreeFloat","Next:Free Float"),
          new ScheduleActivityProp("GetNextActualDuration","Next:Actual Duration"),
          new ScheduleActivityProp("GetNextOriginalDuration","Next:Original Duration"),
          new ScheduleActivityProp("GetNextRemainingDuration","Next:Remaining Duration"),
          new ScheduleActivityProp("GetNextStatusCode","Next:Status Code"),
          };  

        return _scheduleProps;
      }
    } 
  }
}
