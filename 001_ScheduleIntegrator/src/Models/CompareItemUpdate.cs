/*
 * Base for rows whose Rennotor value can be written back. It keeps the task details object and the
 * mapping given at construction, exposes both read-only, and has subclasses supply the value to
 * write.
 */
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Encapuslates the difference between Primavera content and Assemble content for an updatable value.
    /// </summary>
    abstract class CompareItemUpdate : CompareItem
    {
        private TaskDetailsEx _taskDetailsEx;
        private SchToRennotorMapping _schToRennotorMapping;

        /// <summary>
        /// Can be null when the Rennotor text was blank, as the numeric subclass returns its
        /// nullable field.
        /// </summary>
        internal abstract object GetTaskDetailsUpdateValue();

        internal CompareItemUpdate(TaskDetailsEx tde, SchToRennotorMapping schToRennotorMapping, int count, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName) : base(count, rennotorIds, taskDetailsExPropertyName)
        {
            _taskDetailsEx = tde;
            _schToRennotorMapping = schToRennotorMapping;
        }

        internal SchToRennotorMapping SchToRennotorMapping
        {
            get => _schToRennotorMapping;
        }

        public TaskDetailsEx TaskDetailsEx
        {
            get => _taskDetailsEx;
        }
    }
}
