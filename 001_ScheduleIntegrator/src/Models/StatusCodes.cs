/*
 * Translates an activity status into one of three display labels, whether it arrives as a raw
 * status code string or as an ActivityStatus value, so both sources produce matching text. Any
 * other key is absent, and an indexer lookup for it throws KeyNotFoundException.
 */
using ScheduleIntegrator.ActivityService;
using System;
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
  class StatusCodes
  {
    internal static Dictionary<string, string> StatusCodeToValueDict { get; } = new Dictionary<string, string>
    {
      { "TK_Active","In Progress" },
      { "TK_Complete","Completed" },
      { "TK_NotStart","Not Started" }
    };

    internal static Dictionary<ActivityStatus, string> ActivityStatusToValueDict { get; } = new Dictionary<ActivityStatus, string>
    {
      { ActivityStatus.InProgress, "In Progress" },
      { ActivityStatus.Completed, "Completed" },
      { ActivityStatus.NotStarted, "Not Started" }
    };


  }
}
