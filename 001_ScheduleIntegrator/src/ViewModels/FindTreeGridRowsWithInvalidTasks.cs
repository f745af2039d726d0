namespace ScheduleIntegrator.ViewModels {

   using System.Collections.Generic;
   using Assemble.Desktop.WpfControl.Models;
   using Models;
   using System.Linq;

   internal class FindTreeGridRowsWithInvalidTasks : ShowTreeGridRow
   {
      #region Variables
      HashSet<string> _validTaskCodes;
      #endregion //Variables

      #region Constructor
      public FindTreeGridRowsWithInvalidTasks(HashSet<string> validTaskCodes) {
         _validTaskCodes = validTaskCodes;
      }
      #endregion  //Constructor

      #region Method
      public override bool IncludeTreeGridRowForProcessing(TreeGridRow tgr) {
         // Match all ACTCODEs in Assemble to Task Codes in Schedule
         // Get ActCodes from ActivityID
         ActivityCodes codes = new ActivityCodes((tgr as SchIntTreeGridRow).ActivityID);
         // Codes is a set, so the counts differ only when a code is not a schedule task code.
         // Null Codes makes both counts null, which excludes the row.
         var accompanyingValues = codes.Codes?.Intersect(_validTaskCodes).Count();
         var totalValues = codes.Codes?.Count();
         // Activity not mapped if not every value has a corresponding code
         return accompanyingValues != totalValues;
      }
      #endregion //Method
   }
}
