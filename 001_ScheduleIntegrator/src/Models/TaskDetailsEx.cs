using System;
using Syncfusion.Windows.Controls.Gantt;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// A schedule task or WBS node as shown in the Gantt chart, with the schedule values that can
    /// be published to the model.
    /// </summary>
    public class TaskDetailsEx : TaskDetails
    {
        public string TaskCode { get; set; }
        public DateTime? ActualStartDate { get; set; }
        public DateTime? ActualFinishDate { get; set; }
        /// <summary>
        /// Set on WBS nodes only.
        /// </summary>
        public DateTime? AnticipatedStartDate { get; set; }
        public DateTime? AnticipatedFinishDate { get; set; }
        public double TotalFloat { get; set; }
        public double FreeFloat { get; set; }
        public bool IsCriticalPath { get; set; }
        public double ActualDuration { get; set; }
        public double RemainingDuration { get; set; }
        public double OrigionalDuration { get; set; }
        public string StatusCode { get; set; }
        public TimeSpan? StartVariance => StartDate - BaselineStart;
        public TimeSpan? FinishVariance => FinishDate - BaselineFinish;
    }
}
