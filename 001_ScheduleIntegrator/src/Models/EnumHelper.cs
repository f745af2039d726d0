/*
 * Declares plain enums for the Models namespace; no member has an explicit value, so each numbers
 * from zero in declaration order.
 */
using ScheduleIntegrator.ProjectService;

namespace ScheduleIntegrator.Models
{
    public enum P6DBType
    {
        Oracle,
        SQLite,
        SQLServer,
        CloudServer,
        XER
    }

    enum SchToRennotorMappingType
    {
        ActivityProp,
        ActivityCode,
    }

    enum ScheduleSection
    {
        /// <summary>
        /// Being first, UNDEF is the value an unassigned ScheduleSection field or
        /// default(ScheduleSection) holds.
        /// </summary>
        UNDEF,
        WBS,
        TASK,
        TASKPRED,
        CALENDAR,
        PROJECT,
        ACTVTYPE,
        ACTVCODE,
        TASKACTV,
    }
    enum DayType
    {
        START,
        MIDDLE,
        END,
    }
}
