/*
 * Row that carries only a task code, which doubles as the property name and the Rennotor value.
 * The schedule value is empty and IsSame returns false for every instance.
 */
using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    class CompareItemTaskCode : CompareItemInfo
    {
        private string _taskCode;
        internal CompareItemTaskCode(int count, string taskCode, List<Assemble.Desktop.Common.Models.AssembleId> rennotorIds) : base(count, rennotorIds, taskCode)
        {
            _taskCode = taskCode;
        }

        protected override string GetRennotorValue()
        {
            return _taskCode;
        }

        protected override string GetSchValue()
        {
            return "";
        }

        internal override bool IsSame()
        {
            return false;
        }
    }
}
