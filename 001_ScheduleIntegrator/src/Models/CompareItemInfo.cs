using System.Collections.Generic;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Encapuslates the difference between Primavera content and Assemble content for a given activity.
    /// </summary>
    abstract class CompareItemInfo : CompareItem
    {
        /// <summary>
        /// Base for rows that only report, holding no schedule record or mapping and no value to
        /// write back.
        /// </summary>
        internal CompareItemInfo(int count, IEnumerable<Assemble.Desktop.Common.Models.AssembleId> rennotorIds, string taskDetailsExPropertyName) : base(count, rennotorIds, taskDetailsExPropertyName)
        {
        }
    } // class CompareItemInfo
}
