/*
 * Keeps a tree-grid row for processing only when its activity's code list is non-null and
 * non-empty.
 */
using Assemble.Desktop.WpfControl.Models;
using ScheduleIntegrator.Models;

namespace ScheduleIntegrator.ViewModels
{
	class ShowScheduleTreeGridRow : ShowTreeGridRow
	{
		public override bool IncludeTreeGridRowForProcessing(TreeGridRow tgr)
		{
			ActivityCodes ac = new ActivityCodes((tgr as SchIntTreeGridRow).ActivityID);
			return ac.Codes?.Count > 0;
		}
	}
}
