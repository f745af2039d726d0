using System;
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Encapuslates the difference between Primavera content and Assemble content for DateTime.
    /// </summary>
    class CompareItemDateTime : CompareItemUpdate
    {
        private DateTime? _schValue;
        private DateTime? _rennotorValue;

        internal CompareItemDateTime(TaskDetailsEx tde, SchToRennotorMapping schToRennotorMapping, int count, string rennotorValue, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName) : base(tde, schToRennotorMapping, count, rennotorIds, taskDetailsExPropertyName)
        {
            if(!string.IsNullOrWhiteSpace(rennotorValue))
            {
                DateTime foo;
                // Blank model text leaves the value unset rather than failing; only non-blank text
                // that will not parse throws.
                if(!DateTime.TryParse(rennotorValue.Trim(), out foo)) throw new ScheduleIntegratorException("Unable to parse " + rennotorValue + $" into a date value.");
                _rennotorValue = foo;
            }

            var pval =  schToRennotorMapping.TaskDetailsExPropInfo.GetValue(TaskDetailsEx);
            // Only the date part is kept, so a schedule value with a time of day still compares
            // equal to a date-only model value.
            _schValue = (DateTime?)pval == null ? default : (DateTime?)(pval as DateTime?).Value.Date;
        }

        protected override string GetRennotorValue()
        {
            // Both sides format with the short date pattern of the current culture, and an unset
            // value shows as empty text.
            return _rennotorValue?.ToString("d") ?? "";
        }

        protected override string GetSchValue()
        {
            return _schValue?.ToString("d") ?? "";
        }

        internal override object GetTaskDetailsUpdateValue()
        {
            return _rennotorValue;
        }

        internal override bool IsSame()
        {
            if(!_rennotorValue.HasValue && !_schValue.HasValue) return true;
            if(_rennotorValue.HasValue != _schValue.HasValue) return false;  // if one is set, but not the other, then its not same
            // Reached only when both have values, since the two earlier checks cover every other
            // case.
            if(!_rennotorValue.HasValue) return true;  // if we get here _rennotorValue.HasValue == _schValue.HasValue, so if one does not have a value, then neither does the other, and then we can say they're the same.
            return _rennotorValue.Value == _schValue.Value;
        }
    } // class CompareItemDateTime
}
