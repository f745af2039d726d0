/*
 * Maps one schedule property, identified by SchedulePropertyId and SchPropType, to a target
 * property identified by RennotorPropertyId. The related objects are resolved lazily from static
 * id-to-instance dictionaries and cached in fields once they are non-null. TaskDetailsExPropInfo
 * uses reflection to find the TaskDetailsEx property that holds the schedule value.
 */
using Assemble.Public.Data.Projects;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ScheduleIntegrator.Models
{
  class SchToRennotorMapping
  {
    ScheduleProp _scheduleProp;
    string _taskDetailsExPropertyId;
    PropertyInfo _taskDetailsExPropInfo;
    Property _assmbleProperty;

    public string SchedulePropertyId { get; set; }
    public string RennotorPropertyId { get; set; }
    public SchToRennotorMappingType SchPropType { get; set; }

    /// <summary>
    /// These dictionaries are shared by all mappings. Until they are assigned they are null, and
    /// the lazy getters then throw NullReferenceException.
    /// </summary>
    internal static Dictionary<string, ScheduleActivityProp> ScheduleActivityPropIdToInstDict { get; set; }
    internal static Dictionary<string, Property> RennotorPropIdToInstDict { get; set; }
    internal static Dictionary<string, ScheduleActivityCodeType> ScheduleActivityCodeTypeIdToInstDict { get; set; }

    internal Property RennotorProperty
    {
      get
      {
        if (_assmbleProperty != null)
          return _assmbleProperty;

        // An unknown id leaves the result null, and the lookup is repeated on every read. A null
        // RennotorPropertyId makes TryGetValue throw ArgumentNullException.
        RennotorPropIdToInstDict.TryGetValue(RennotorPropertyId, out _assmbleProperty);
        return _assmbleProperty;
      }
    }

    internal ScheduleProp ScheduleProp
    {
      get
      {
        if (_scheduleProp != null)
          return _scheduleProp;

        // The type decides which dictionary is searched. An id missing from it leaves the result
        // null, and the lookup is retried on the next read. Any type other than the two handled
        // throws NotSupportedException.
        switch (SchPropType)
        {
          case SchToRennotorMappingType.ActivityProp:

            ScheduleActivityPropIdToInstDict.TryGetValue(SchedulePropertyId, out ScheduleActivityProp activityProperty);
            _scheduleProp = activityProperty;
            break;
          case SchToRennotorMappingType.ActivityCode:
            ScheduleActivityCodeTypeIdToInstDict.TryGetValue(SchedulePropertyId, out ScheduleActivityCodeType activityCodetype);
            _scheduleProp = activityCodetype;
            break;
          default:
            throw new NotSupportedException();
        }

        return _scheduleProp;
      }
    }

    internal string TaskDetailsExPropertyId
    {
      get
      {
        if (_taskDetailsExPropertyId != null)
          return _taskDetailsExPropertyId;

        return _taskDetailsExPropertyId = ScheduleActivityProp.GetTaskDetailsExPropertyId(SchedulePropertyId);

      }
    }

    internal PropertyInfo TaskDetailsExPropInfo
    {
      get
      {
        if (_taskDetailsExPropInfo != null)
          return _taskDetailsExPropInfo;

        // An unknown name makes GetProperty return null, and a null name makes it throw
        // ArgumentNullException.
        return _taskDetailsExPropInfo = typeof(TaskDetailsEx).GetProperty(TaskDetailsExPropertyId);
      }
    }

    internal SchToRennotorMapping(string schedulePropertyId, string rennotorPropertyId, SchToRennotorMappingType schToRennotorMappingType)
    {
      SchedulePropertyId = schedulePropertyId;
      RennotorPropertyId = rennotorPropertyId;
      SchPropType = schToRennotorMappingType;
    }

    /// <summary>
    /// Leaves both ids null and the type at its default value, so these must be set before any lazy
    /// property is read. Changing an id after a read does not refresh the cached results.
    /// </summary>
    public SchToRennotorMapping()
    {
    }
  }

}
