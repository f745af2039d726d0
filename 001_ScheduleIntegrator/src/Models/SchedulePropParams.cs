/*
 * Pairs a sequence of task details with one next task; both properties have private setters and
 * are assigned only in the internal constructor.
 */
using Syncfusion.Windows.Controls.Gantt;
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    public class SchedulePropParams
    {
        internal IEnumerable<TaskDetailsEx> CronTdes { get; private set; }

        internal TaskDetailsEx NextTask { get; private set; }

        internal SchedulePropParams(IEnumerable<TaskDetailsEx> cronTdes, TaskDetailsEx nextTask)
        {
            CronTdes = cronTdes;
            NextTask = nextTask;
        }
    }
}
