/*
 * Selects a tree-grid row for processing when its ActivityID yields at least one activity code;
 * null codes count as none.
 */
namespace ScheduleIntegrator.ViewModels {

   using Assemble.Desktop.WpfControl.Models;
   using Models;

   internal class HideScheduledTreeGridRow : HideTreeGridRow {
      public override bool IncludeTreeGridRowForProcessing(TreeGridRow tgr) {
         var codes = new ActivityCodes((tgr as SchIntTreeGridRow).ActivityID);
         return (codes.Codes?.Count ?? 0) > 0;
      }
   }
}
