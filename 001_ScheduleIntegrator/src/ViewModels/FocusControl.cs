/*
 * Enumerates the focus targets, with None for no target.
 */
namespace ScheduleIntegrator.ViewModels {
    /// <summary>
    /// None has no explicit value, so it follows Gantt and equals 3.
    /// </summary>
    public enum FocusControl { Inventory=0, Viewer=1, Gantt=2, None }
}
