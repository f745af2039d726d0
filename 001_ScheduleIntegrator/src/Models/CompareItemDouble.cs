/*
 * Compares a numeric schedule value, read by reflection through the mapping's property info, with
 * a Rennotor value parsed from text, and returns the parsed Rennotor value as the update value.
 */
using System;
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Encapuslates the difference between Primavera content and Assemble content for Double.
    /// </summary>
    class CompareItemDouble : CompareItemUpdate
    {
        private double? _schValue;
        private double? _rennotorValue;

        internal CompareItemDouble(TaskDetailsEx tde, SchToRennotorMapping schToRennotorMapping, int count, string rennotorValue, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName) : base(tde, schToRennotorMapping, count, rennotorIds, taskDetailsExPropertyName)
        {
            // Blank or whitespace text leaves _rennotorValue null rather than zero, while text
            // that does not parse throws.
            if(!string.IsNullOrWhiteSpace(rennotorValue))
            {
                double foo;
                if(!double.TryParse(rennotorValue.Trim(), out foo)) throw new ScheduleIntegratorException("Unable to parse " + rennotorValue + $" into a numeric value.");
                _rennotorValue = foo;
            }

            // The base constructor runs first, so TaskDetailsEx is already set here; the unboxing
            // cast needs the property to hold a double or null.
            _schValue = (double?)schToRennotorMapping.TaskDetailsExPropInfo.GetValue(TaskDetailsEx);
        }

        protected override string GetRennotorValue()
        {
            // A null nullable gives an empty string here.
            return _rennotorValue.ToString();
        }

        protected override string GetSchValue()
        {
            return _schValue.ToString();
        }

        internal override object GetTaskDetailsUpdateValue()
        {
            return _rennotorValue;
        }

        internal override bool IsSame()
        {
            // Null against 0 gives false: both default to 0, but HasValue differs.
            return (_rennotorValue.GetValueOrDefault() == _schValue.GetValueOrDefault()) && (_rennotorValue.HasValue == _schValue.HasValue);
        }
    } // class CompareItemDouble
}
