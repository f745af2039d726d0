/*
 * Row for a Rennotor value that could not be parsed. The schedule side is empty, the Rennotor side
 * shows the raw text after "Parse Err. ", and IsSame returns false for every instance.
 */
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    class CompareItemError : CompareItemInfo
    {
       private string _schValue;
       private string _rennotorValue; 

        internal CompareItemError(int count, string rennotorValue, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName) : base(count, rennotorIds, taskDetailsExPropertyName)
        {
            _schValue = "";
            _rennotorValue = rennotorValue;
        }
        protected override string GetRennotorValue()
        {
            return "Parse Err. " + _rennotorValue;
        }

        protected override string GetSchValue()
        {
            return _schValue;
        }

        internal override bool IsSame()
        {
            return false;
        }
    }
}
